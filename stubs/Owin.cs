// A plain stand-in for the Owin, Microsoft.Owin.Hosting and Microsoft.AspNet.WebApi.Owin packages: it serves no requests.
using Owin;
using System;
using System.Web.Http;

namespace Owin
{
    public interface IAppBuilder
    {
    }

    public static class WebApiAppBuilderExtensions
    {
        /// <summary>
        /// In this stub it adds nothing, unlike the real extension, which adds Web API middleware.
        /// </summary>
        public static void UseWebApi(this IAppBuilder app, HttpConfiguration configuration)
        {
        }
    }
}

namespace Microsoft.Owin.Hosting
{
    public class WebApp : IAppBuilder, IDisposable
    {
        public static IDisposable Start<TStartup>(string url)
        {
            var app = new WebApp();
            typeof(TStartup).GetMethod("Configuration").Invoke(Activator.CreateInstance<TStartup>(), new object[] { app });
            return app;
        }

        public void Dispose()
        {
        }
    }
}
