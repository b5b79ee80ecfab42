/*
 * Registers a handler for the console close event and forwards that event to the shared
 * application context's close step. Initialize follows the same pattern as the other add-ins: it
 * stores the global context and runs the login step only if no add-in has done so yet.
 */
using System.Windows.Forms;
using log4net;
using RightNow.AddIns.AddInViews;

namespace Quavanor.RightNow.Cti.RightNow.Events
{
    [global::RightNow.AddIns.AddInViews.AddIn("ConsoleCloseEvent", Version = "13.0.0.0")]
    public class ConsoleCloseEventHandler : IEventConsoleClose
    {
        private static readonly ILog log = LogManager.GetLogger(typeof(ConsoleCloseEventHandler));

        public bool Initialize(IGlobalContext context)
        {
            log.Info("ConsoleCloseEventHandler version " + System.Reflection.Assembly.GetExecutingAssembly().GetName().Version + " initializing...");

            if (Five9ApplicationContext.Instance.RightNowGlobalContext == null)
            {
                Five9ApplicationContext.Instance.RightNowGlobalContext = context;
                Five9ApplicationContext.Instance.OnLogin();
            }

            context.LogMessage("ConsoleCloseEventHandler Initialized");
            log.Info("ConsoleCloseEventHandler Initialized");
            return true;
        }

        /// <summary>
        /// Logs through the stored global context rather than a context passed in, so that context
        /// must already be set by this or another add-in's Initialize; the close reason is ignored.
        /// </summary>
        public void Notify(CloseReason reason)
        {
            Five9ApplicationContext.Instance.RightNowGlobalContext.LogMessage("ConsoleCloseEventHandler notified of ConsoleClose event");
            log.Info("ConsoleCloseEventHandler notified of ConsoleClose event");
            
            Five9ApplicationContext.Instance.OnConsoleClose();

            log.Info("ConsoleCloseEventHandler event processed");
        }
    }
}
