/*
 * Hosts a Web API over OWIN: StartWebApi reads the port from configuration, starts the Startup
 * pipeline on it and keeps the returned handle, which StopWebApi later disposes.
 */
using SolviTec.RenriVo.BadgePrinting.Service.Execution.Services;
using log4net;
using System;

namespace SolviTec.RenriVo.BadgePrinting.Service.WebApiHost
{
    using BadgePrinting.Service.WebApi;
    using Microsoft.Owin.Hosting;

    public class WebApiSelfHostedWebApi
    {
        private IDisposable currentWebApp = null;

        public string WebApiAddress { get; set; }

        public void StartWebApi()
        {
            var configurationManagementService = new ConfigurationManagementService(LogManager.GetLogger(typeof(WebApiSelfHostedWebApi)), null);

            var port = configurationManagementService.GetConfiguration().WebApiPort;

            WebApiAddress = string.Format("http://*:{0}/",port);

            currentWebApp = WebApp.Start<Startup>(WebApiAddress);
        }

        public void StopWebApi()
        {
            if (currentWebApp != null)
            {
                var app = currentWebApp;
                // Clearing the field before Dispose makes a repeated StopWebApi call do nothing.
                currentWebApp = null;
                app.Dispose();
            }
        }
    }
}
