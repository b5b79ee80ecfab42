/*
 * Exposes the integration's settings as bindable properties and handles events coming from the
 * softphone and the bridge. Each setter stores its value and raises a property-change
 * notification. The statistics flag and URL are also copied into the softphone module's statistics
 * object when a softphone view model exists. Module events are routed by reflection to a private
 * handler named after the module and the event type. LanvoVio events are moved onto the WPF
 * dispatcher thread before they are dispatched. The bridge and SCC handlers update the
 * BridgeConnected and SccConnectionLost flags or show a message in the main application.
 */
using System;
using System.Reflection;
using System.Security.Cryptography;
using System.Windows;
using System.Windows.Threading;
using System.Windows.Input;
using System.Linq.Expressions;
using log4net;
using log4net.Config;
using Quavanor.RightNow.Cti;
using Five9CommonLib;
using BelteRen;
using BelteRen.Model;

namespace Quavanor.RightNow.Cti
{
    public partial class ApplicationViewModel : BaseViewModel
    {
        /// <summary>
        /// The value reaches the module only if _softphoneViewModel already exists when this is
        /// set; setting it earlier only stores it in the field.
        /// </summary>
        public bool EnableStatistics
        {
            get { return _enableStatistics; }
            set
            {
                _enableStatistics = value;
                if (_softphoneViewModel != null)
                {
                    _softphoneViewModel.Module.Statistics.EnableStatistics = value;
                }
                OnPropertyChanged(() => EnableStatistics);
            }
        }

        /// <summary>
        /// Same rule as EnableStatistics: the URL is copied into the module's statistics only when
        /// a softphone view model is present at the time of the set.
        /// </summary>
        public string F9SG_Url
        {
            get { return _f9sg_Url; }
            set
            {
                _f9sg_Url = value;
                if (_softphoneViewModel != null)
                {
                    _softphoneViewModel.Module.Statistics.F9SG_URL = value;
                }
                OnPropertyChanged(() => F9SG_Url);
            }
        }

        public string IncidentIDFields
        {
            get { return _incidentIDFields; }
            set
            {
                _incidentIDFields = value;
                OnPropertyChanged(() => IncidentIDFields);
            }
        }

        public string ContactIDFields
        {
            get { return _contactIDFields; }
            set
            {
                _contactIDFields = value;
                OnPropertyChanged(() => ContactIDFields);
            }
        }

        public string DefaultLogoutReasonOnExit
        {
            get { return _defaultLogoutReasonOnExit; }
            set
            {
                _defaultLogoutReasonOnExit = value;
                OnPropertyChanged(() => DefaultLogoutReasonOnExit);
            }
        }
        public bool CreateNewContactIfNotFound
        {
            get { return _createNewContactIfNotFound; }
            set
            {
                _createNewContactIfNotFound = value;
                OnPropertyChanged(() => CreateNewContactIfNotFound);
            }
        }
        public string SccWebSocketURL
        {
            get { return sccWebSocketURL; }
            set
            {
                sccWebSocketURL = value;
                OnPropertyChanged(() => SccWebSocketURL);
            }
        }
        public int InteractionPopupTimeoutSec
        {
            get { return interactionPopupTimeoutSec; }
            set
            {
                interactionPopupTimeoutSec = value;
                OnPropertyChanged(() => InteractionPopupTimeoutSec);
            }
        }
        public bool UseConfigForSccLogin
        {
            get { return useConfigForSccLogin; }
            set
            {
                useConfigForSccLogin = value;
                OnPropertyChanged(() => UseConfigForSccLogin);
            }
        }

        public ICommand ShowStatisticsCommand
        {
            get
            {
                // Created once on first access, so every later get returns the same command
                // instance.
                if (_showStatisticsCommand == null)
                {
                    _showStatisticsCommand = new RelayCommand(
                        param => this.ShowStatisticsCommand_Executed(param),
                        param => this.ShowStatisticsCommand_CanExecute()
                    );
                }
                return _showStatisticsCommand;
            }
        }
        private bool ShowStatisticsCommand_CanExecute()
        {
            bool result = false;
            // Returns false while there is no softphone view model or bridge status, so the
            // command stays disabled until the agent is reported logged in.
            if(_softphoneViewModel != null && _softphoneViewModel.AgentBridgeStatus != null)
            {
                result = _softphoneViewModel.AgentBridgeStatus.loggedIn;
            }
            return result;
        }

        private void ShowStatisticsCommand_Executed(object state)
        {
            log.Info("ShowStatistics - Executed: " + state);
            ShowStatisticsTab();
        }

        void SoftphoneViewModel_ModuleEvent(object sender, Five9ModuleEventArgs evt)
        {
            // The sender must be an ILanvoVioModule, and this cast sits outside the try block
            // below.
            ILanvoVioModule module = (ILanvoVioModule)sender;
            // For example, module Name "Agent" with EventType "AgentStateChanged" gives
            // "Agent_AgentStateChanged". That name is looked up case-insensitively among
            // non-public instance methods and matches the handler at the end of this class.
            string handlerName = module.Name + "_" + evt.EventType;
            MethodInfo methodInfo = this.GetType().GetMethod(handlerName, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.IgnoreCase);
            if (methodInfo != null)
            {
                // The handler receives the original sender and event arguments. Any exception from
                // it is caught and logged here, so it does not reach the module that raised the
                // event.
                try { methodInfo.Invoke(this, new object[] { sender, evt }); }
                catch (Exception e) { log.Error("Exception invoking handler for module event " + handlerName, e); }
            }
            else
            {
                log.Info("No event handler for module event " + handlerName);
            }
        }

        void _ctiUtils_LanvoVioEventReceived(BelteRen.LanvoVio.@event evt)
        {
            // When called off the UI thread, this posts itself asynchronously to the application
            // dispatcher with the same event and returns. The re-entered call then passes
            // CheckAccess, so DispatchEvent only runs on the UI thread.
            if (!Application.Current.Dispatcher.CheckAccess())
            {
                Application.Current.Dispatcher.BeginInvoke(new LanvoVioUtilities.LanvoVioEventHandler(_ctiUtils_LanvoVioEventReceived), evt);
            }
            else
            {
                // DispatchEvent is given this view model along with the event.
                _ctiUtils.DispatchEvent(evt, this);
            }
        }

        void Softphone_InvalidVersion(object sender, EventArgs e)
        {
            ShowMessageInMainApp("There is a version conflict between the Quavanor CTI Web Services and the Quavanor VCC.\r\rPlease restart the Quavanor CTI Web Services or notify your administrator.", "Softphone", MessageBoxButton.OK, MessageBoxImage.Asterisk, MessageBoxResult.OK);
        }
        void Softphone_ShowErrorMessage(object sender, Five9ModuleEventArgs e)
        {
            ShowMessageInMainApp(e.Payload.ToString(), "Error", MessageBoxButton.OK, MessageBoxImage.Error, MessageBoxResult.OK);
        }
        void Softphone_BridgeForcedLogout(object sender, EventArgs e)
        {
            ShowMessageInMainApp("You have been forcibly logged out of the Quavanor VCC!", "Softphone", MessageBoxButton.OK, MessageBoxImage.Asterisk, MessageBoxResult.OK);
        }
        void Softphone_BridgeConnected(object sender, EventArgs e)
        {
            BridgeConnected = true;
            // The station is restarted only when it is a softphone station; other station types
            // just get the connected flag set.
            if (_softphoneViewModel.Module.Station.IsSoftphone)
            {
                _softphoneViewModel.Module.Station.RestartStationCommand.Execute("");
            }
        }

        void Softphone_BridgeDisconnected(object sender, EventArgs e)
        {
            BridgeConnected = false;
        }
        void Softphone_logoutProcessFinished(object sender, EventArgs e)
        {
            // If the bridge is already marked connected, the flag is left unchanged.
            if(BridgeConnected == false)
            {
                log.Info("logoutProcessFinished. Set BridgeConnected flag to TRUE as logoutProcessFinished shows that relogin process is stopped.");
                BridgeConnected = true;
            }
        }


        void Softphone_SccConnected(object sender, EventArgs e)
        {
            SccConnectionLost = false;
        }

        /// <summary>
        /// Both the connect and disconnect events clear the flag; only the connection-lost event
        /// sets it to true.
        /// </summary>
        void Softphone_SccDisconnected(object sender, EventArgs e)
        {
            SccConnectionLost = false;
        }

        void Softphone_SccConnectionLost(object sender, EventArgs e)
        {
            SccConnectionLost = true;
        }
        void Softphone_DataCenterChanged(object sender, BelteRen.LanvoVio.@event evt)
        {
            string message = null;

            // The reason is appended only when it differs from the empty string. For example,
            // reason "maintenance" gives the backup message followed by "\nReason: maintenance".
            if (evt is BelteRen.LanvoVio.switchToBDC)
            {
                BelteRen.LanvoVio.switchToBDC e = (BelteRen.LanvoVio.switchToBDC)evt;
                message = "Your application has automatically switched to your backup data center.";
                if (e.reason != "")
                {
                    message = message + "\nReason: " + e.reason;
                }
            }
            else if (evt is BelteRen.LanvoVio.switchToPDC)
            {
                BelteRen.LanvoVio.switchToPDC e = (BelteRen.LanvoVio.switchToPDC)evt;
                message = "Your application has automatically switched to your primary data center.";
                if (e.reason != "")
                {
                    message = message + "\nReason: " + e.reason;
                }
            }

            // Any event type other than the two data-center switches leaves message null, so no
            // dialog is shown.
            if (message != null)
            {
                ShowMessageInMainApp(message, "Data Center Changed", MessageBoxButton.OK, MessageBoxImage.Asterisk, MessageBoxResult.OK);
            }
        }

        void Agent_AgentStateChanged(object sender, Five9ModuleEventArgs args)
        {
            // The logged state is read from the module's agent, not from the event arguments.
            log.Info("AgentStateChanged: " + this._softphoneViewModel.Module.Agent.CurrentAgentState);
        }
    }
}
