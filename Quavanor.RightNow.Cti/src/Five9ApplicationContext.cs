/*
 * Holds one shared context that ties the RightNow add-in host to a CTI connection. The host sets
 * the RightNow contexts and views, then calls OnLogin, which runs Startup to create the connection
 * helper, subscribe to its connection events and connect. Each connection event handler reposts
 * itself onto the WPF dispatcher thread before it logs or touches view models. The first Connected
 * event builds the softphone view model, and later ones are treated as reconnects. OnConsoleClose
 * and OnLogout log the agent out with a default reason code, and OnLogout then closes the
 * connection through Shutdown.
 */
using System;
using Five9CommonLib;
using BelteRen;
using BelteRen.Model;
using Quavanor.RightNow.Cti.UI;
using log4net;
using System.IO;
using System.Windows;
using System.Reflection;
using RightNow.AddIns.AddInViews;

namespace Quavanor.RightNow.Cti
{
    /// <summary>
    /// This class instantiates all major components of Quavanor RightNow adapter:
    /// - Log4Net logger
    /// - LanvoVioUtilities helper class which instantiates connection to Quavanor CTI Adapter
    /// - Five9SoftphoneViewModel instance created when CTI connection succeeded
    /// </summary>
    public class Five9ApplicationContext
    {
        private static readonly ILog log = LogManager.GetLogger(typeof(Five9ApplicationContext));

        /// <summary>
        /// Null until Instance is first read, after which it always holds the same object.
        /// </summary>
        private static Five9ApplicationContext _instance = null;

        /// <summary>
        /// Must be set by the host before Startup, which subscribes to its AutomationContext
        /// tab-change event, and before Logout, which unsubscribes from it.
        /// </summary>
        public IGlobalContext RightNowGlobalContext { get; set; }

        public MediaBarView MediaBar { get; set; }

        public CallContentPaneView CallContentPane { get; set; }

        public IGDWContext RightNowGDWContext { get; set; }

        public RNChatBarViewModel RightNowChat { get; set; }

        public LanvoVioUtilities LanvoVioUtils { get; private set; }

        /// <summary>
        /// Stays null until the first Connected event, and Logout does nothing while it is null.
        /// </summary>
        public SoftphoneViewModel Softphone { get; private set; }

        public ApplicationViewModel ApplicationViewModel { get; private set; }

        public TabChangeEventHandler TabChangeEventHandler { get; private set; }

        /// <summary>
        /// Creates the context on first read and returns that same object afterwards; the
        /// constructor is protected, so outside code can reach the context only through here.
        /// </summary>
        public static Five9ApplicationContext Instance
        {
            get
            {
                if (_instance == null)
                {
                    _instance = new Five9ApplicationContext();
                }
                
                return _instance;
            } 
        }

        protected Five9ApplicationContext()
        {
            // Logging is configured from log4net.config in the folder that holds this assembly, so
            // that file must sit beside the add-in DLL for this configuration to apply.
            string assemblyFolder = Path.GetDirectoryName(typeof(Five9ApplicationContext).Assembly.Location);
            var fiLog4netConfig = new FileInfo(assemblyFolder + @"\log4net.config");
            log4net.Config.XmlConfigurator.Configure(fiLog4netConfig);

            log.Info("Quavanor RightNow Adapter version " + Assembly.GetExecutingAssembly().GetName().Version + " initializing...");

        }

        private void lanvoVioUtils_LanvoVioConnecting(object sender, EventArgs e)
        {
            // When the event arrives off the UI thread, the handler posts itself with the same
            // arguments to the dispatcher and returns, so its body runs only on the UI thread;
            // every handler below uses the same pattern.
            if (!Application.Current.Dispatcher.CheckAccess())
            {
                Application.Current.Dispatcher.BeginInvoke(new EventHandler(lanvoVioUtils_LanvoVioConnecting), sender, e);
                return;
            }

            log.Info("Quavanor CTI: Connecting...");
        }

        private void lanvoVioUtils_GarveVioNotFound(object sender, string message)
        {
            if (!Application.Current.Dispatcher.CheckAccess())
            {
                Application.Current.Dispatcher.BeginInvoke(new LanvoVioUtilities.GarveVioNotFoundHandler(lanvoVioUtils_GarveVioNotFound), sender, message);
                return;
            }

            log.Info("Quavanor CTI: Quavanor CTI Adapter Not Found, check if running!");
            // A null or empty message is only logged, while a non-empty one is shown to the agent
            // in a warning box.
            if (!String.IsNullOrEmpty(message))
            {
                this.ApplicationViewModel.ShowMessageInMainApp(message, "Warning", MessageBoxButton.OK, MessageBoxImage.Exclamation, null);
            }
        }

        private void lanvoVioUtils_LanvoVioConnected(object sender, EventArgs e)
        {
            if (!Application.Current.Dispatcher.CheckAccess())
            {
                Application.Current.Dispatcher.BeginInvoke(new EventHandler(lanvoVioUtils_LanvoVioConnected), sender, e);
                return;
            }

            log.Info("Quavanor CTI: Connected!");

            // Softphone serves as the first-connect flag: the view model is built once, and a
            // reconnect keeps the existing instance and its state.
            if (Softphone == null)
            {
                log.Info("This is first CTI connect");

                LanvoVioUtils.InitializeSoftphoneViewModel();
                Softphone = LanvoVioUtils.Five9SoftphoneViewModel;
            }
            else
            {
                log.Info("This is reconnect to CTI adapter");
            }
        }

        private void lanvoVioUtils_LanvoVioDisconnected(object sender, EventArgs e)
        {
            if (!Application.Current.Dispatcher.CheckAccess())
            {
                Application.Current.Dispatcher.BeginInvoke(new EventHandler(lanvoVioUtils_LanvoVioDisconnected), sender, e);
                return;
            }
            log.Info("Quavanor CTI: Disconnected!");
        }

        private void lanvoVioUtils_LanvoVioEventProcessingStarted(object sender, EventArgs e)
        {
            if (!Application.Current.Dispatcher.CheckAccess())
            {
                Application.Current.Dispatcher.BeginInvoke(new EventHandler(lanvoVioUtils_LanvoVioEventProcessingStarted), sender, e);
                return;
            }
            log.Info("Quavanor CTI: Event Processing Started!");
        }

        private void lanvoVioUtils_LanvoVioEventProcessingStopped(object sender, EventArgs e)
        {
            if (!Application.Current.Dispatcher.CheckAccess())
            {
                Application.Current.Dispatcher.BeginInvoke(new EventHandler(lanvoVioUtils_LanvoVioEventProcessingStopped), sender, e);
                return;
            }
            log.Info("Quavanor CTI: Event Processing Stopped!");
        }

        /// <summary>
        /// Set only after a logout command was actually sent, so a skipped logout (agent not logged
        /// in, a call active, or an exception) can be tried again by a later call.
        /// </summary>
        private bool isLogoutCalled;

        public void OnLogin()
        {
             log.Info("+++OnLogin()");
             this.Startup();
        }

        public void OnLogout()
        {
            log.Info("+++OnLogout()");
            // Logout runs first, while the connection is still open, and Shutdown then
            // disconnects.
            this.Logout();
            this.Shutdown();
        }

        public void OnConsoleOpen()
        {
            log.Info("+++OnConsoleOpen()");
        }

        public void OnConsoleClose()
        {
            log.Info("+++OnConsoleClose()");
            // Closing the console only logs the agent out, and the CTI connection stays open until
            // OnLogout.
            this.Logout();
        }

        public void Startup()
        {
            // A non-null LanvoVioUtils means Startup already ran, so repeated logins do not add
            // duplicate event subscriptions or open a second connection.
            if (this.LanvoVioUtils == null)
            {
                    log.Info("Startup");
                    this.LanvoVioUtils = new LanvoVioUtilities("Quavanor.RightNow.Cti");
                    LanvoVioUtils.LanvoVioConnecting += new EventHandler(lanvoVioUtils_LanvoVioConnecting);
                    LanvoVioUtils.LanvoVioConnected += new EventHandler(lanvoVioUtils_LanvoVioConnected);
                    LanvoVioUtils.LanvoVioDisconnected += new EventHandler(lanvoVioUtils_LanvoVioDisconnected);
                    LanvoVioUtils.LanvoVioEventProcessingStarted += new EventHandler(lanvoVioUtils_LanvoVioEventProcessingStarted);
                    LanvoVioUtils.LanvoVioEventProcessingStopped += new EventHandler(lanvoVioUtils_LanvoVioEventProcessingStopped);
                    LanvoVioUtils.GarveVioNotFound += new LanvoVioUtilities.GarveVioNotFoundHandler(lanvoVioUtils_GarveVioNotFound);
                   
                    // Both the handler subscriptions and ApplicationViewModel are in place before
                    // Connect, so events raised during or after connecting find their handlers
                    // attached and the view model present.
                    this.ApplicationViewModel = new ApplicationViewModel(this.LanvoVioUtils);
                    
             
                LanvoVioUtils.Connect(true);

                this.TabChangeEventHandler = new TabChangeEventHandler();
                // Editor tab changes in RightNow are routed to this handler until Logout detaches
                // it.
                this.RightNowGlobalContext.AutomationContext.CurrentEditorTabChanged += this.TabChangeEventHandler.AutomationContext_CurrentEditorTabChanged;
            }
        }

        public void Logout()
        {
            log.Debug("Logout. isLogoutCalled: " + this.isLogoutCalled);

            if (this.isLogoutCalled)
            {
                return;
            }

            try
            {
                // The logout is sent only when the softphone exists, the agent is logged in and no
                // call is active; otherwise nothing happens and isLogoutCalled stays false.
                if (Softphone != null && Softphone.AgentBridgeStatus.loggedIn && !Softphone.Module.Call.IsCallActive)
                {
                    log.Debug("Logging agent out of Quavanor...");
                    this.RightNowGlobalContext.AutomationContext.CurrentEditorTabChanged -= this.TabChangeEventHandler.AutomationContext_CurrentEditorTabChanged;
                    BelteRen.LanvoVio.reasonCodeValue reasonCode = null;
                    
                    // Takes the first logout reason code whose name equals the configured
                    // DefaultLogoutReasonOnExit.
                    foreach (SelectionItem<BelteRen.LanvoVio.reasonCodeValue> code in Softphone.Module.Agent.LogoutReasonCodes)
                    {
                        if (code.Item.name.Equals(this.ApplicationViewModel.DefaultLogoutReasonOnExit))
                        {
                            reasonCode = code.Item;
                            break;
                        }
                    }

                    if (reasonCode != null)
                    {
                        Softphone.Module.Agent.LogoutCommand.Execute(reasonCode);
                    }
                    else
                    {
                        // When no name matched, the command is executed with 0L instead of a
                        // reason code object.
                        Softphone.Module.Agent.LogoutCommand.Execute(0L);
                    }

                    this.isLogoutCalled = true;
                }
            }
            catch (Exception e)
            {
                // Exceptions are logged and swallowed, so OnLogout still goes on to Shutdown.
                log.Error("Exception while logout: ", e);
            }
        }

        public void Shutdown()
        {
            log.Info("Quavanor RightNow Adapter shutting down...");
            
            try
            {
                // LanvoVioUtils is null only when Startup never ran; it is not cleared here, so a
                // later Startup still finds it set and does not connect again.
                if (LanvoVioUtils != null)
                {
                    log.Debug("Closing connection to Quavanor CTI Adapter...");
                    LanvoVioUtils.Disconnect();
                }
            }
            catch (Exception e)
            {
                log.Error("Exception while shutdown: ", e);
            }

            log.Info("Quavanor RightNow Adapter shut down complete.");
        }
    }
}
