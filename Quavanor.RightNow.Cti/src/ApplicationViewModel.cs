/*
 * Partial WPF view model that links the CTI utilities' connection and event notifications to the
 * softphone UI state. The constructor subscribes to the utilities' events. On the first connect it
 * takes the softphone from the shared application context and initializes the view model; each
 * later connect resets the agent's login flags instead. The console main window is found lazily by
 * scanning the application's windows and is cached until it closes. Each settable property raises
 * a change notification on assignment so bindings refresh.
 */
using System;
using System.Windows;
using System.Collections.Generic;
using BelteRen.Model;
using System.Windows.Input;
using Five9CommonLib;
using BelteRen;
using LanvoVio.UI.Views;
using System.Linq;

namespace Quavanor.RightNow.Cti
{
    public partial class ApplicationViewModel : BaseViewModel
    {
        private SelectSkillsDialog selectSkillsDialog;
        /// <summary>
        /// Keyed by Dialogs, so the dictionary holds at most one window per dialog kind.
        /// </summary>
        private readonly Dictionary<Dialogs, Window> _dialogs = new Dictionary<Dialogs, Window>();
        private Window mainWpfWindow;
        private UI.ToastWindow toastIncomingCall;
        private bool passwordChangeCanceled;

        private readonly List<string> messageBoxes = new List<string>();
        private readonly List<UI.ToastWindow> toastInteraction = new List<UI.ToastWindow>();
        /// <summary>
        /// Stays true until the first connected event reaches the UI thread, and selects the
        /// initial-setup branch over the reconnect branch.
        /// </summary>
        private bool firstCTIConnect = true;
        private UI.CallContentPaneElementHost _currentCallTab = null;
        private UI.StatsContentPaneElementHost _statisticsTab = null;
        private bool _bridgeConnected = true;
        private bool _sccConnectionLost = false;
        private BelteRen.LanvoVioUtilities _ctiUtils = null;
        private BelteRen.Model.SoftphoneViewModel _softphoneViewModel = null;
        private bool _enableStatistics = false;
        private string _f9sg_Url = null;
        private string _incidentIDFields = null;
        private string _contactIDFields = null;
        private string _defaultLogoutReasonOnExit = null;
        private bool _createNewContactIfNotFound = false;
        private string sccWebSocketURL = null;
        private bool useConfigForSccLogin = false;

        /// <summary>
        /// The default is 60 seconds.
        /// </summary>
        private int interactionPopupTimeoutSec = 60;
        private ICommand _showStatisticsCommand;

        public ApplicationViewModel(BelteRen.LanvoVioUtilities ctiUtils)
        {

            _ctiUtils = ctiUtils;
            // These subscriptions keep this view model reachable from ctiUtils for as long as
            // ctiUtils lives.
            _ctiUtils.LanvoVioEventReceived += _ctiUtils_LanvoVioEventReceived;
            _ctiUtils.LanvoVioConnected += _ctiUtils_LanvoVioConnected;
            log.Info(@"ApplicationViewModel created");

        }

        // This event handler is used for the first connection to CTI and for reconnection when
        // the bridge connection is lost and then restored.
        private void _ctiUtils_LanvoVioConnected(object sender, EventArgs e)
        {
            if (!Application.Current.Dispatcher.CheckAccess())
            {
                // LanvoVioConnected may be raised off the UI thread; the handler re-posts itself
                // asynchronously to the WPF dispatcher so that every step below, including
                // property change notifications, runs on the UI thread.
                Application.Current.Dispatcher.BeginInvoke(new EventHandler(_ctiUtils_LanvoVioConnected), sender, e);
                // Returning here stops the body from also running on the calling thread, which
                // would make it run twice.
                return;
            }

            if (firstCTIConnect)
            {
                // The flag is cleared before the softphone check, so any later connect takes the
                // reconnect branch even if initialization was skipped.
                firstCTIConnect = false;

                log.Info(@"This is first CTI connect");
                Softphone = Five9ApplicationContext.Instance.Softphone;
                // When the context has no softphone yet, InitializeViewModel is not called on this
                // connect.
                if (Softphone != null)
                {
                    InitializeViewModel();
                }
            } else
            {// when re/connected, we need to update these flags, since the starting point (when restarted) might be different than before is bridge was disconnected
                log.Info(@"This is reconnect to CTI adapter");
                BridgeConnected = true;
                // The agent is set back to logged out, not logging out, and able to log in, which
                // matches a fresh login start.
                _softphoneViewModel.Module.Agent.IsLoggedIn = false;
                _softphoneViewModel.Module.Agent.IsLoggingOut = false;
                _softphoneViewModel.Module.Agent.CanLogIn = true;
            }

        }

        #region Models
        private System.Windows.Window MainWpfWindow
        {
            get
            {
                // The cached window is reused, and the scan runs only while nothing is cached; if
                // no window matches, null is returned.
                if (mainWpfWindow == null)
                {
                    foreach (Window window in Application.Current.Windows)
                    {
                        // The match is a substring test on the full type name, so any type whose
                        // name contains this text is accepted, and the first such window wins.
                        if (window.GetType().FullName.Contains("RightNow.Presentation.UI.Console.CxConsole"))
                        {
                            mainWpfWindow = window;
                            // Clearing the cache on close makes the next get rescan for a new
                            // console window.
                            mainWpfWindow.Closed += (s, e) => mainWpfWindow = null;
                            break;
                        }
                    }
                }
                return mainWpfWindow;
            }
        }

        public bool BridgeConnected
        {
            get { return _bridgeConnected; }
            set
            {
                // The notification fires on every assignment, even when the value is unchanged.
                _bridgeConnected = value;
                OnPropertyChanged(() => BridgeConnected);
            }
        }

        // this is to show the lan connection lost warning on the softphone
        public bool SccConnectionLost
        {
            get { return _sccConnectionLost; }
            set
            {
                _sccConnectionLost = value;
                OnPropertyChanged(() => SccConnectionLost);
            }
        }
        public BelteRen.LanvoVioUtilities CTIUtils
        {
            get { return _ctiUtils; }
            set
            {
                _ctiUtils = value;
                OnPropertyChanged(() => CTIUtils);
            }
        }
        public BelteRen.Model.SoftphoneViewModel Softphone
        {
            get { return _softphoneViewModel; }
            set
            {
                _softphoneViewModel = value;
                OnPropertyChanged(() => Softphone);
            }
        }

        /// <summary>
        /// This passes straight through to the shared context and raises no change notification of
        /// its own.
        /// </summary>
        public UI.RNChatBarViewModel RightNowChat { get { return Five9ApplicationContext.Instance.RightNowChat; } }

        #endregion
    }
}
