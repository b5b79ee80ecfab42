using System;
using System.Windows;
using System.Windows.Forms;
using log4net;
using RightNow.AddIns.AddInViews;
using RightNow.AddIns.Common;

namespace Quavanor.RightNow.Cti.RightNow.AddIns
{
    [AddIn("Quavanor Media Bar", Version = "13.0.0.0")]
    public class Five9ExtensionBarAddIn : IGlobalDockWindowControl, IFrameworkElementAddIn
    {
        private static readonly ILog log = LogManager.GetLogger(typeof(Five9ExtensionBarAddIn));

        private UI.MediaBarElementHost _mediaBarElementHost;
        private UI.MediaBarView mediaBarView = null;

        public bool Initialize(IGlobalContext context)
        {
            log.Info("Quavanor Media Bar version " + System.Reflection.Assembly.GetExecutingAssembly().GetName().Version + " initializing...");

            // This is the same first-loader guard as in the other add-ins. If the context is
            // already set, OnLogin is not called again, whichever of these add-ins the host loads
            // first.
            if (Five9ApplicationContext.Instance.RightNowGlobalContext == null)
            {
                Five9ApplicationContext.Instance.RightNowGlobalContext = context;
                Five9ApplicationContext.Instance.OnLogin();
            }

            context.LogMessage("Quavanor Media Bar Initialized");
            log.Info("Quavanor Media Bar Initialized");

            return true;
        }

        /// <summary>
        /// In Desktop and console AddIns, this method returns the Control
        /// that appears in extension bar for desktop and console AddIns. Before proceeding any
        /// further, the CLR checks for the presence of a key named 0_Control_XXX in the
        /// INIT section of the configuration file starta_config.txt, where XXX is the AddIn identifier.
        /// The 0_Control_XXX key has the following format:
        /// 
        ///  0_Control_XXX=YYY/ZZZ,PlatformType
        ///  
        /// If this key exists and the value of PlatformType is RightNowDesktop for Desktop type AddIns
        /// and RightNowBrowser for Console type AddIns, then YYY/ZZZ must refer to a .NET Assembly in the 
        /// <installroot>\AddIns folder that CLR will dynamically load and get a reference to, the class identified by ZZZ.
        /// 
        /// Failure to get this type from the assembly will throw an exception that the framework will catch and
        /// log appropriately in the trace file. If the type can be successfully created, CLR will then check to see 
        /// if the external AddIn is also implementing IExtensionBuilder (not in this version). If the AddIn is,
        /// then the CreateExtension(global::RightNow.AddIns.AddInViews.IGlobalContext context) method on
        /// the external AddIn is called so the external AddIn extension bar can be created at that time. 
        /// If the AddIn doesn't implement IExtensionBuilder, then the default logic of implementing an extension button and bar
        /// is completed. AddIn Authors that choose not to implement IExtensionBuilder need to instantiate all members including UI components
        /// in the constructor of the class.
        /// </summary>
        public Control GetControl()
        {
            log.Info("+++GetControl");
            // The element host is rebuilt only after the host has disposed it. Otherwise the same
            // instance is returned each time GetControl is called.
            if (_mediaBarElementHost == null || _mediaBarElementHost.IsDisposed)
            {
                log.Info("Creating MediaBarElementHost Control");
                _mediaBarElementHost = new UI.MediaBarElementHost();
            }
            return _mediaBarElementHost;
        }

        /// <summary>
        /// Method is called when the Control which is wrapping our View is initialized.
        /// </summary>
        /// <param name="context">Contains references to the form the Control resides on and lets the Adapter size the Control</param>
        public void SetGDWContext(IGDWContext context)
        {
            // The dock context is kept on the shared application context so other parts of the
            // session can use it after this call returns.
            Five9ApplicationContext.Instance.RightNowGDWContext = context;
            // The bar is docked horizontally and takes its title from resources, so a localized
            // title needs only a resource change.
            context.Docking = DockingType.HorizontalDock;
            context.Title = Properties.Resources.MediaBarTitle;
        }

        /// <summary>
        /// Called either from the Options | Settings tab or the global menu under Media. 
        /// This method is called when a shortcut key is assigned and activated AND an administrator creates
        /// a new SecurityProperty with the label Keyboard Shortcut with a value of true.
        /// </summary>
        public void ShortcutActivated()
        {
        }

        /// <summary>
        /// Name of group under which your AddIn entry will appear
        /// For D+I installer for setup.exe to launch, Control Add-Ins must be grouped under Automatically Loaded Add-Ins
        /// </summary>
        public string GroupName
        {
            get
            {
                // Prefixing "A" makes the group name sort ahead of names that follow "A"
                // alphabetically. For example, a resource value of "Media" gives "AMedia".
                return "A" + Properties.Resources.MediaBarGroupName;
            }
        }

        /// <summary>
        /// The specific display order in the Customer Portal under the Add-Ins tab for Control Add-Ins
        /// </summary>
        public int Order
        {
            get { return 1; }
        }

        /// <summary>
        /// Keyboard shortcut for directly activating this AddIn, which must be enabled to be activated (see shortcutActivated())
        /// </summary>
        public Keys Shortcut
        {
            get { return Keys.None; }
        }

        #region IFrameworkElementAddIn Properties
        /// <summary>
        /// These host configuration properties pass straight through to the shared application view
        /// model and log each value as it is set. The view model must exist before the host assigns
        /// any of them.
        /// </summary>
        public bool EnableStatistics
        {
            get
            {
                return Five9ApplicationContext.Instance.ApplicationViewModel.EnableStatistics;
            }
            set
            {
                Five9ApplicationContext.Instance.ApplicationViewModel.EnableStatistics = value;

                // The logged value is read back from the view model, so it shows what was actually
                // stored.
                log.Info("ServerConfigProperty: EnableStatistics set to " + Five9ApplicationContext.Instance.ApplicationViewModel.EnableStatistics);
            }
        }

        public string F9SG_Url
        {
            get
            {
                return Five9ApplicationContext.Instance.ApplicationViewModel.F9SG_Url;
            }
            set
            {
                Five9ApplicationContext.Instance.ApplicationViewModel.F9SG_Url = value;

                log.Info("ServerConfigProperty: F9SG_Url set to " + Five9ApplicationContext.Instance.ApplicationViewModel.F9SG_Url);
            }
        }

        public string IncidentIDFields
        {
            get
            {
                return Five9ApplicationContext.Instance.ApplicationViewModel.IncidentIDFields;
            }
            set
            {
                Five9ApplicationContext.Instance.ApplicationViewModel.IncidentIDFields = value;

                log.Info("ServerConfigProperty: IncidentIDFields set to " + Five9ApplicationContext.Instance.ApplicationViewModel.IncidentIDFields);
            }
        }

        public string ContactIDFields
        {
            get
            {
                return Five9ApplicationContext.Instance.ApplicationViewModel.ContactIDFields;
            }
            set
            {
                Five9ApplicationContext.Instance.ApplicationViewModel.ContactIDFields = value;

                log.Info("ServerConfigProperty: ContactIDFields set to " + Five9ApplicationContext.Instance.ApplicationViewModel.ContactIDFields);
            }
        }

        public string DefaultLogoutReasonOnExit
        {
            get
            {
                return Five9ApplicationContext.Instance.ApplicationViewModel.DefaultLogoutReasonOnExit;
            }
            set
            {
                Five9ApplicationContext.Instance.ApplicationViewModel.DefaultLogoutReasonOnExit = value;

                log.Info("ServerConfigProperty: DefaultLogoutReasonOnExit set to " + Five9ApplicationContext.Instance.ApplicationViewModel.DefaultLogoutReasonOnExit);
            }
        }

        public bool CreateNewContactIfNotFound
        {
            get
            {
                return Five9ApplicationContext.Instance.ApplicationViewModel.CreateNewContactIfNotFound;
            }
            set
            {
                Five9ApplicationContext.Instance.ApplicationViewModel.CreateNewContactIfNotFound = value;

                log.Info("ServerConfigProperty: CreateNewContactIfNotFound set to " + Five9ApplicationContext.Instance.ApplicationViewModel.CreateNewContactIfNotFound);
            }
        }

        public string SccWebSocketURL
        {
            get
            {
                return Five9ApplicationContext.Instance.ApplicationViewModel.SccWebSocketURL;
            }
            set
            {
                Five9ApplicationContext.Instance.ApplicationViewModel.SccWebSocketURL = value;

                log.Info("ServerConfigProperty: SccWebSocketURL set to " + Five9ApplicationContext.Instance.ApplicationViewModel.SccWebSocketURL);
            }
        }

        /// <summary>
        /// Number of seconds until the interaction popup times out and closes
        /// </summary>
        public int InteractionPopupTimeoutSec
        {
            get
            {
                return Five9ApplicationContext.Instance.ApplicationViewModel.InteractionPopupTimeoutSec;
            }
            set
            {
                // The value is given in seconds. It is stored as passed, and no range check is
                // made here.
                Five9ApplicationContext.Instance.ApplicationViewModel.InteractionPopupTimeoutSec = value;

                log.Info("ServerConfigProperty: InteractionPopupTimeoutSec set to " + Five9ApplicationContext.Instance.ApplicationViewModel.InteractionPopupTimeoutSec);
            }
        }

        /// <summary>
        /// Allow RightNow to control whether we use SCC Server Config for SCC Server logins
        /// </summary>
        public bool UseConfigForSccLogin
        {
            get
            {
                return Five9ApplicationContext.Instance.ApplicationViewModel.UseConfigForSccLogin;
            }
            set
            {
                Five9ApplicationContext.Instance.ApplicationViewModel.UseConfigForSccLogin = value;

                log.Info("ServerConfigProperty: UseConfigForSccLogin set to " + Five9ApplicationContext.Instance.ApplicationViewModel.UseConfigForSccLogin);
            }
        }

        /// <summary>
        /// Returns a new instance of your User Control. The Presentation Manager
        /// in the framework calls this method when the Framework Element Control is
        /// docked to the form factor (that is, the form factor and control reside inside
        /// of the same form).
        /// </summary>
        public FrameworkElement GetFrameworkElement()
        {
            log.Info("+++GetFrameworkElement");
            // The view is built once per add-in instance and bound to the shared view model. Later
            // calls return that same view, so its state survives redocking.
            if (mediaBarView == null)
            {
                log.Info("Creating MediaBarView Control");
                mediaBarView = new UI.MediaBarView();
                // The data context must be set before the view is returned, so its bindings
                // resolve against the shared view model.
                mediaBarView.DataContext = Five9ApplicationContext.Instance.ApplicationViewModel;
            }
            return mediaBarView;
        }
        #endregion
    }
}
