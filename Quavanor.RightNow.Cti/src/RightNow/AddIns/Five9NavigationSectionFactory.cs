using System.Drawing;
using log4net;
using RightNow.AddIns.AddInViews;

namespace Quavanor.RightNow.Cti.RightNow.AddIns
{
    [AddIn("Quavanor Navigation Section Factory", Version = "13.0.0.0")]
    public class Five9NavigationSectionFactory : INavigationSectionFactory2
    {
        /// <summary>
        /// Unlike the other add-ins, this one creates its own section lazily in CreateControl
        /// rather than in its constructor.
        /// </summary>
        private static readonly ILog log = LogManager.GetLogger(typeof(Five9NavigationSectionFactory));

        private UI.NavigationSectionElementHost _navigationSectionElementHost;

        /// <summary>
        /// Method is called when the nav section control is requested. The element host wrapper object is instantiated
        /// (or reused) and passed back to the Adapter to display as user control.
        /// </summary>
        /// <param name="inDesignMode">Reserved for future use.</param>
        public INavigationSection2 CreateControl(bool inDesignMode)
        {
            log.Info("+++CreateControl: inDesignMode[" + inDesignMode + "]");

            // The host may dispose the control when the section closes. A disposed host is
            // replaced, and a live one is reused, so only one section host exists at a time.
            if (_navigationSectionElementHost == null || _navigationSectionElementHost.IsDisposed)
            {
                log.Info("Creating NavigationSectionElementHost Control");
                _navigationSectionElementHost = new UI.NavigationSectionElementHost();
            }
            return _navigationSectionElementHost;
        }

        /// <summary>
        /// Miniature version of the call tab icon
        /// </summary>
        public Image Image16
        {
            get { return Properties.Resources.CallTabIcon; }
        }

        /// <summary>
        /// Name of the nav section that appears on the tab button
        /// </summary>
        public string Text
        {
            get { return "Quavanor Navigation Section Factory AddIn"; }
        }

        /// <summary>
        /// Tooltip string that appears if the user hovers over the tab button
        /// </summary>
        public string Tooltip
        {
            get { return "Quavanor Navigation Section Factory AddIn Tooltip"; }
        }

        public bool Initialize(IGlobalContext context)
        {
            log.Info("Quavanor Navigation Section Factory version " + System.Reflection.Assembly.GetExecutingAssembly().GetName().Version + " initializing...");

            // Whichever add-in runs first stores the context and starts the session. Later add-ins
            // skip this step, so the context they are given is used only for their own log
            // message.
            if (Five9ApplicationContext.Instance.RightNowGlobalContext == null)
            {
                Five9ApplicationContext.Instance.RightNowGlobalContext = context;
                Five9ApplicationContext.Instance.OnLogin();
            }

            // This writes to the host trace log, while the line below writes to the log4net log.
            context.LogMessage("Quavanor Navigation Section Factory Initialized");
            log.Info("Quavanor Navigation Section Factory Initialized");
            return true;
        }
    }
}
