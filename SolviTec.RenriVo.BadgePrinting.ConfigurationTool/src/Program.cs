/*
 * Starts a Windows Forms configuration tool in one of two modes, after building an Autofac
 * container of single-instance services plus a logging module. If the command line contains
 * "install", it creates a configuration with a new API key only when none exists, and shows no
 * window. Otherwise it resolves the main form and runs the message loop on it.
 */
using Autofac;
using SolviTec.RenriVo.BadgePrinting.ConfigurationTool.Controller;
using SolviTec.RenriVo.BadgePrinting.ConfigurationTool.View;
using SolviTec.RenriVo.BadgePrinting.Service.Execution.Interfaces;
using SolviTec.RenriVo.BadgePrinting.Service.Execution.Modules;
using SolviTec.RenriVo.BadgePrinting.Service.Execution.Services;
using System;
using System.Linq;
using System.Windows.Forms;

namespace SolviTec.RenriVo.BadgePrinting.ConfigurationTool
{
    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            // Must run before any window is created, or Windows Forms throws an
            // InvalidOperationException.
            Application.SetCompatibleTextRenderingDefault(false);

            IContainer container = BuildApplication();

            string[] args = Environment.GetCommandLineArgs();
            // The first element is the executable path, and Contains matches whole arguments
            // exactly, so "Install" or "/install" fall through to the GUI.
            if (args.Contains("install"))
            {
                IConfigurationManagementService configurationManagementService = container.Resolve<IConfigurationManagementService>();
                // An existing configuration is left untouched, so repeating install keeps the
                // current key.
                if (!configurationManagementService.HasConfigurationFile())
                {
                    configurationManagementService.GenerateNewApiKey();
                    // Runs after key generation so the persisted file includes the new key.
                    configurationManagementService.PersistConfiguration();
                }
            }
            else
            {
                Application.Run(container.Resolve<IMainForm>().GetForm());
            }
        }

        private static IContainer BuildApplication()
        {
            ContainerBuilder builder = new ContainerBuilder();

            // SingleInstance makes every Resolve of these interfaces return the same object for
            // the container's lifetime.
            builder.RegisterType<ConfigurationManagementService>().As<IConfigurationManagementService>().SingleInstance();
            builder.RegisterType<MainForm>().As<IMainForm>().SingleInstance();
            builder.RegisterType<ServiceManagerService>().As<IServiceManagerService>().SingleInstance();
            builder.RegisterType<EncryptionService>().As<IEncryptionService>().SingleInstance();
            builder.RegisterModule<AutofacLoggingModule>();

            return builder.Build();
        }
    }
}
