/*
 * Registers a login event add-in whose only logic is in Initialize: it stores the global context
 * and runs the shared login step when no other add-in has done so first.
 */
using System;
using System.Windows.Forms;
using log4net;
using RightNow.AddIns.AddInViews;

namespace Quavanor.RightNow.Cti.RightNow.Events
{
    [global::RightNow.AddIns.AddInViews.AddIn("LoginEvent", Version = "13.0.0.0")]
    public class LoginEventHandler : IEventLogin
    {
        private static readonly ILog log = LogManager.GetLogger(typeof(LoginEventHandler));

        public bool Initialize(IGlobalContext context)
        {
            log.Info("LoginEventHandler version " + System.Reflection.Assembly.GetExecutingAssembly().GetName().Version + " initializing...");

            // Checking for null keeps the login step to a single call across all the add-ins that
            // share this check.
            if (Five9ApplicationContext.Instance.RightNowGlobalContext == null)
            {
                Five9ApplicationContext.Instance.RightNowGlobalContext = context;
                Five9ApplicationContext.Instance.OnLogin();
            }

            context.LogMessage("LoginEventHandler Initialized");
            log.Info("LoginEventHandler Initialized");
            return true;
        }

    }
}
