/*
 * Autofac module that makes a log4net logger injectable as ILog.
 */
using Autofac;
using log4net;

namespace SolviTec.RenriVo.BadgePrinting.Service.Execution.Modules
{
    public class AutofacLoggingModule : Module
    {
        protected override void Load(ContainerBuilder builder)
        {
            // Every resolved ILog gets the logger named after this module, not after the class
            // that receives it.
            builder.Register(c => LogManager.GetLogger(typeof(AutofacLoggingModule))).As<ILog>();
        }
    }
}
