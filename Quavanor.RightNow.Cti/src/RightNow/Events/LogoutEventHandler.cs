/*
 * Registers a logout event add-in that passes the host's logout notification on to the shared
 * application context. Initialize follows the common pattern, storing the context and running the
 * login step if no context is set yet.
 */
using System;
using System.Windows.Forms;
using log4net;
using RightNow.AddIns.AddInViews;

namespace Quavanor.RightNow.Cti.RightNow.Events
{
    [global::RightNow.AddIns.AddInViews.AddIn("LogoutEvent", Version = "13.0.0.0")]
    public class LogoutEventHandler : IEventLogout
    {
        private static readonly ILog log = LogManager.GetLogger(typeof(LogoutEventHandler));

        public bool Initialize(IGlobalContext context)
        {
            log.Info("LogoutEventHandler version " + System.Reflection.Assembly.GetExecutingAssembly().GetName().Version + " initializing...");

            if (Five9ApplicationContext.Instance.RightNowGlobalContext == null)
            {
                Five9ApplicationContext.Instance.RightNowGlobalContext = context;
                Five9ApplicationContext.Instance.OnLogin();
            }

            context.LogMessage("LogoutEventHandler Initialized");
            log.Info("LogoutEventHandler Initialized");
            return true;
        }

        /// <summary>
        /// Writes to the stored global context before calling the logout step, so that context must
        /// already be set, which Initialize ensures once it has run.
        /// </summary>
        public void Notify()
        {
            Five9ApplicationContext.Instance.RightNowGlobalContext.LogMessage("LogoutEventHandler notified of logout event");
            log.Info("LogoutEventHandler notified of logout event");

            Five9ApplicationContext.Instance.OnLogout();

            log.Info("LogoutEventHandler event processed");
        }
    }
}
