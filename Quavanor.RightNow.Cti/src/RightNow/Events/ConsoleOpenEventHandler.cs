/*
 * Hooks console open: Initialize first makes sure the shared context holds a global context, then
 * calls the context's open step.
 */
using System.Windows.Forms;
using log4net;
using RightNow.AddIns.AddInViews;

namespace Quavanor.RightNow.Cti.RightNow.Events
{
    [global::RightNow.AddIns.AddInViews.AddIn("ConsoleOpenEvent", Version = "13.0.0.0")]
    public class ConsoleOpenEventHandler : IEventConsoleOpen
    {
        private static readonly ILog log = LogManager.GetLogger(typeof(ConsoleOpenEventHandler));

        public bool Initialize(IGlobalContext context)
        {
            log.Info("ConsoleOpenEventHandler version " + System.Reflection.Assembly.GetExecutingAssembly().GetName().Version + " initializing...");

            if (Five9ApplicationContext.Instance.RightNowGlobalContext == null)
            {
                Five9ApplicationContext.Instance.RightNowGlobalContext = context;
                Five9ApplicationContext.Instance.OnLogin();
            }

            // Runs after the login check so the open step finds a stored global context; unlike
            // the close handler, the open work happens during Initialize, as there is no Notify
            // method.
            Five9ApplicationContext.Instance.OnConsoleOpen();

            context.LogMessage("ConsoleOpenEventHandler Initialized");
            log.Info("ConsoleOpenEventHandler Initialized");
            return true;
        }
    }
}
