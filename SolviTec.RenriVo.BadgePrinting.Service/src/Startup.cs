/*
 * OWIN startup that adds Web API, with attribute routing, to the app pipeline.
 */
using Owin;
using System.Web.Http;

namespace SolviTec.RenriVo.BadgePrinting.Service.WebApi
{
    public class Startup
    {
        public void Configuration(IAppBuilder appBuilder)
        {
            var config = new HttpConfiguration();
            // Only routes declared by route attributes are mapped, and no convention-based route
            // is added.
            config.MapHttpAttributeRoutes();
            appBuilder.UseWebApi(config);
        }
    }
}
