/*
 * Supplies the status bar add-in, giving the host either a Windows Forms host control or a WPF
 * view bound to the shared application view model. Initialize stores the global context in the
 * process-wide application context and starts its login step, but only when no add-in has stored
 * one yet, so whichever add-in loads first does this once. Both getters build their element on the
 * first call and hand back the same instance afterwards.
 */
using System.Windows;
using System.Windows.Forms;
using log4net;
using RightNow.AddIns.AddInViews;

namespace Quavanor.RightNow.Cti.RightNow.AddIns
{
    [AddIn("Quavanor Status Bar", Version = "13.0.0.0")]
    public class Five9StatusBarAddIn : IStatusBarItem, IFrameworkElementAddIn
    {
        private static readonly ILog log = LogManager.GetLogger(typeof(Five9StatusBarAddIn));

        private UI.StatusBarElementHost _statusBarElementHost;
        private UI.StatusBarView _statusBarView;

        /// <summary>
        /// The null check lets every add-in that shares the application context call this safely:
        /// after any of them has stored a global context, this one just logs.
        /// </summary>
        public bool Initialize(IGlobalContext context)
        {
            log.Info("Quavanor Status Bar version " + System.Reflection.Assembly.GetExecutingAssembly().GetName().Version + " initializing...");

            if (Five9ApplicationContext.Instance.RightNowGlobalContext == null)
            {
                Five9ApplicationContext.Instance.RightNowGlobalContext = context;
                Five9ApplicationContext.Instance.OnLogin();
            }

            context.LogMessage("Quavanor Status Bar Initialized");
            log.Info("Quavanor Status Bar Initialized");
            return true;
        }

        public Control GetControl()
        {
            log.Info("+++GetControl");
            // A disposed host cannot be shown again, so a new one is built in that case as well as
            // on the first call.
            if (_statusBarElementHost == null || _statusBarElementHost.IsDisposed)
            {
                log.Info("Creating MediaBarElementHost Control");
                _statusBarElementHost = new UI.StatusBarElementHost();
            }
            return _statusBarElementHost;
        }

        public FrameworkElement GetFrameworkElement()
        {
            log.Info("+++GetFrameworkElement");

            // Unlike the control getter, the cached view is reused without a disposal check, and
            // its DataContext is set only once, when it is created.
            if (_statusBarView == null)
            {
                log.Info("Creating Status Bar Control");
                _statusBarView = new UI.StatusBarView();
                _statusBarView.DataContext = Five9ApplicationContext.Instance.ApplicationViewModel;
            }
            return _statusBarView;
        }
    }
}
