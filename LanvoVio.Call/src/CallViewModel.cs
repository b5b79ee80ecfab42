using System;
using System.Windows;
using System.Windows.Input;
using Five9CommonLib;
using BelteRen;
using BelteRen.Model;
using log4net;
using System.ComponentModel.Composition;
using BelteRen.LanvoVio;


namespace LanvoVio.Call
{
    /// <summary>
    /// Exported as the "Call" module: the agent's current call (its info, state, attached variables,
    /// its campaign's dispositions and the wrap-up after it), the make-call, transfer and conference
    /// commands, and a module event for each call event of the adapter.
    /// </summary>
    [ExportMetadata("Name", "Call")]
    [Export(typeof(ILanvoVioModule))]
    public class CallViewModel : BaseLanvoVioModule, IPartImportsSatisfiedNotification
    {
        private static readonly ILog log = LogManager.GetLogger(typeof(CallViewModel));

        #region Data

        #region Private Members

        private callInfo _callInfo;
        private bool _isCallActive;
        private string _currentCallState;
        private readonly CallVariables _callVariables = new CallVariables();
        private readonly SelectionList<dispositionValue2> _dispositionValues = new SelectionList<dispositionValue2>();
        private readonly MakeCallInfo _makeCallInfo = new MakeCallInfo();
        private DateTime? _wrapupStarted;
        private long _wrapupTimeout;
        private ICommand _makeCallCommand;
        private ICommand _transferCommand;
        private ICommand _conferenceCommand;

        #endregion

        #endregion

        #region Constructor

        public CallViewModel()
        {
            DisplayName = "Call";
        }

        /// <summary>
        /// Subscribes to CTI events; _ctiUtils must already be imported by MEF before this runs.
        /// </summary>
        public override void Initialize()
        {
            _ctiUtils.LanvoVioEventReceived += new LanvoVioUtilities.LanvoVioEventHandler(ctiUtils_LanvoVioEventReceived);
        }

        public override void Terminate()
        {
        }
        #endregion

        #region Properties

        [Import]
        internal LanvoVioUtilities _ctiUtils { get; set; }
        [Import]
        internal SoftphoneViewModel _softphoneViewModel { get; set; }

        public void OnImportsSatisfied()
        {
            log.Debug("+++OnImportsSatisfied");
        }

        #endregion

        #region ILanvoVioModule Members

        /// <summary>
        /// Unknown dynamic member reads are logged and fail rather than returning a value.
        /// </summary>
        public override bool TryGetMember(System.Dynamic.GetMemberBinder binder, out object result)
        {
            log.Error("TryGetMember: " + binder.Name + " is an unknown member that is attempting to be accessed");
            result = null;
            return false;
        }

        /// <summary>
        /// Unknown dynamic member writes are logged and rejected.
        /// </summary>
        public override bool TrySetMember(System.Dynamic.SetMemberBinder binder, object value)
        {
            log.Error("TrySetMember: " + binder.Name + " is an unknown member that is attempting to be accessed");
            return false;
        }

        #endregion

        #region Call

        /// <summary>
        /// The current call, from its arrival or start until callFinished; null between calls.
        /// </summary>
        public callInfo CallInfo
        {
            get { return _callInfo; }
            private set
            {
                _callInfo = value;
                OnPropertyChanged(() => CallInfo);
            }
        }

        /// <summary>
        /// True from callStarted until the call ends or is parked; the wrap-up after it is not active.
        /// </summary>
        public bool IsCallActive
        {
            get { return _isCallActive; }
            private set
            {
                _isCallActive = value;
                OnPropertyChanged(() => IsCallActive);
            }
        }

        /// <summary>
        /// The name of the adapter's last call event, e.g. "callStarted".
        /// </summary>
        public string CurrentCallState
        {
            get { return _currentCallState; }
            private set
            {
                _currentCallState = value;
                OnPropertyChanged(() => CurrentCallState);
            }
        }

        /// <summary>
        /// The attached variables of the live call, keyed "group.name".
        /// </summary>
        public CallVariables CallVariables
        {
            get { return _callVariables; }
        }

        /// <summary>
        /// The dispositions of the current call's campaign, read when the call starts.
        /// </summary>
        public SelectionList<dispositionValue2> DispositionValues
        {
            get { return _dispositionValues; }
        }

        /// <summary>
        /// The destination the make-call, transfer and conference dialogs fill in.
        /// </summary>
        public MakeCallInfo MakeCallInfo
        {
            get { return _makeCallInfo; }
        }

        /// <summary>
        /// Whether this module runs the campaign's connectors. The host turns it off, as it opens
        /// the connectors' URLs itself, and this module then leaves them alone.
        /// </summary>
        public bool HandleConnectors { get; set; }

        /// <summary>
        /// The time spent in wrap-up since callWrapupTimerStarted, as HH:mm:ss.
        /// </summary>
        public string CallWrapupTime
        {
            get { return WrapupElapsed.ToString(@"hh\:mm\:ss"); }
        }

        /// <summary>
        /// Milliseconds left of the wrap-up limit the adapter gave with callWrapupTimerStarted.
        /// </summary>
        public long CallWrapupTimeout
        {
            get { return _wrapupTimeout - (long)WrapupElapsed.TotalMilliseconds; }
        }

        private TimeSpan WrapupElapsed
        {
            get { return _wrapupStarted == null ? TimeSpan.Zero : DateTime.Now - _wrapupStarted.Value; }
        }

        #endregion

        #region Make Call, Transfer and Conference Commands

        public ICommand MakeCallCommand
        {
            get
            {
                if (_makeCallCommand == null)
                    _makeCallCommand = new RelayCommand(
                        param => MakeCallCommand_Executed(param),
                        param => MakeCallCommand_CanExecute()
                        );
                return _makeCallCommand;
            }
        }

        bool MakeCallCommand_CanExecute()
        {
            return !IsCallActive;
        }

        void MakeCallCommand_Executed(object state)
        {
            log.Info("MakeCall - Executed: " + MakeCallInfo.Destination);

            string destination = TakeDestination("MakeCallInit");
            // Campaign 0 is no campaign; -1 is no callback, as the click-to-dial control calls it.
            if (destination != null)
                _ctiUtils.AgentBridgeClient.makeCall(destination, 0, true, -1);
        }

        public ICommand TransferCommand
        {
            get
            {
                if (_transferCommand == null)
                    _transferCommand = new RelayCommand(
                        param => TransferCommand_Executed(param),
                        param => TransferCommand_CanExecute()
                        );
                return _transferCommand;
            }
        }

        bool TransferCommand_CanExecute()
        {
            return IsCallActive;
        }

        /// <summary>
        /// A cold transfer with no timeout and no disposition: the call leaves the agent.
        /// </summary>
        void TransferCommand_Executed(object state)
        {
            log.Info("Transfer - Executed: " + MakeCallInfo.Destination);

            string destination = TakeDestination("TransferInit");
            if (destination != null)
                _ctiUtils.AgentBridgeClient.transferCall(CallInfo.callSessionId, destination, 0, -1, false, true);
        }

        public ICommand ConferenceCommand
        {
            get
            {
                if (_conferenceCommand == null)
                    _conferenceCommand = new RelayCommand(
                        param => ConferenceCommand_Executed(param),
                        param => ConferenceCommand_CanExecute()
                        );
                return _conferenceCommand;
            }
        }

        bool ConferenceCommand_CanExecute()
        {
            return IsCallActive;
        }

        void ConferenceCommand_Executed(object state)
        {
            log.Info("Conference - Executed: " + MakeCallInfo.Destination);

            string destination = TakeDestination("ConferenceInit");
            if (destination != null)
                _ctiUtils.AgentBridgeClient.conferenceIn(destination, false, true);
        }

        /// <summary>
        /// Without a destination, raises the event that opens the command's dialog and returns
        /// null. With one, returns it and clears MakeCallInfo, so that a command run again after a
        /// failure (ApplicationViewModel does so for an invalid number) opens the dialog instead of
        /// dialling the same number.
        /// </summary>
        private string TakeDestination(string initEvent)
        {
            string destination = MakeCallInfo.Destination;
            if (string.IsNullOrEmpty(destination))
            {
                Raise(initEvent, null);
                return null;
            }
            MakeCallInfo.Clear();
            return destination;
        }

        #endregion

        #region Methods

        #region Event Handling

        void ctiUtils_LanvoVioEventReceived(BelteRen.LanvoVio.@event evt)
        {
            // Events from the CTI library arrive off the UI thread; the handler re-posts itself to
            // the WPF dispatcher so bound properties and collections change on the UI thread.
            if (!Application.Current.Dispatcher.CheckAccess())
            {
                Application.Current.Dispatcher.BeginInvoke(new LanvoVioUtilities.LanvoVioEventHandler(ctiUtils_LanvoVioEventReceived), evt);
            }

            else
            {
                _ctiUtils.DispatchEvent(evt, this);
            }
        }

        [LanvoVioEventHandler("incomingCall")]
        public void incomingCallHandler(BelteRen.LanvoVio.@event evt)
        {
            CallInfo = ((incomingCall)evt).callinfo;
            ChangeState(evt, "CallArriving");
        }

        [LanvoVioEventHandler("callInitiated")]
        public void callInitiatedHandler(BelteRen.LanvoVio.@event evt)
        {
            CallInfo = _ctiUtils.AgentBridgeClient.getStatus().currentCall;
            ChangeState(evt, null);
        }

        /// <summary>
        /// The call is read from the adapter's status, as an outbound call has no incomingCall;
        /// CallInfo, the variables and the dispositions are filled before CallStarted is raised,
        /// since its handlers read them.
        /// </summary>
        [LanvoVioEventHandler("callStarted")]
        public void callStartedHandler(BelteRen.LanvoVio.@event evt)
        {
            CallInfo = _ctiUtils.AgentBridgeClient.getStatus().currentCall;
            IsCallActive = true;

            CallVariables.Variables.Clear();
            foreach (cavFullValue cav in _ctiUtils.AgentBridgeClient.getCallAttachedVariables() ?? new cavFullValue[0])
            {
                CallVariables.Variables.Add(new mapValue { key = cav.group + "." + cav.name, value = cav.value });
            }

            DispositionValues.Clear();
            foreach (dispositionValue2 disposition in _ctiUtils.AgentBridgeClient.getCampaignDispositions2(CallInfo.campaignId) ?? new dispositionValue2[0])
            {
                DispositionValues.Add(disposition);
            }

            ChangeState(evt, "CallStarted");
        }

        [LanvoVioEventHandler("callUpdated")]
        public void callUpdatedHandler(BelteRen.LanvoVio.@event evt)
        {
            CallInfo = _ctiUtils.AgentBridgeClient.getStatus().currentCall;
            ChangeState(evt, null);
        }

        [LanvoVioEventHandler("callEnded")]
        public void callEndedHandler(BelteRen.LanvoVio.@event evt)
        {
            IsCallActive = false;
            ChangeState(evt, "CallEnded");
        }

        [LanvoVioEventHandler("callParked")]
        public void callParkedHandler(BelteRen.LanvoVio.@event evt)
        {
            IsCallActive = false;
            ChangeState(evt, "CallEnded");
        }

        // A parked call, the caller of a warm transfer or the consulted party hung up: the
        // agent's own call goes on.
        [LanvoVioEventHandler("parkedCallDisconnected")]
        public void parkedCallDisconnectedHandler(BelteRen.LanvoVio.@event evt)
        {
            ChangeState(evt, "CallEnded");
        }

        [LanvoVioEventHandler("transferCallDisconnected")]
        public void transferCallDisconnectedHandler(BelteRen.LanvoVio.@event evt)
        {
            ChangeState(evt, "CallEnded");
        }

        [LanvoVioEventHandler("consultCallDisconnected")]
        public void consultCallDisconnectedHandler(BelteRen.LanvoVio.@event evt)
        {
            ChangeState(evt, "CallEnded");
        }

        [LanvoVioEventHandler("callWrapupTimerStarted")]
        public void callWrapupTimerStartedHandler(BelteRen.LanvoVio.@event evt)
        {
            _wrapupStarted = DateTime.Now;
            _wrapupTimeout = ((callWrapupTimerStarted)evt).timeout;
            ChangeState(evt, null);
        }

        [LanvoVioEventHandler("callEndedByACW")]
        public void callEndedByACWHandler(BelteRen.LanvoVio.@event evt)
        {
            ChangeState(evt, "CallEndedByACW");
        }

        [LanvoVioEventHandler("callFinished")]
        public void callFinishedHandler(BelteRen.LanvoVio.@event evt)
        {
            Finish(evt);
        }

        // A call that arrived and was abandoned before it started is over as well.
        [LanvoVioEventHandler("callAbandoned")]
        public void callAbandonedHandler(BelteRen.LanvoVio.@event evt)
        {
            Finish(evt);
        }

        [LanvoVioEventHandler("parkedCallsChanged")]
        public void parkedCallsChangedHandler(BelteRen.LanvoVio.@event evt)
        {
            Raise("ParkedCallsChanged", evt);
        }

        [LanvoVioEventHandler("conferenceParticipantRemoved")]
        public void conferenceParticipantRemovedHandler(BelteRen.LanvoVio.@event evt)
        {
            Raise("ConferenceParticipantRemoved", evt);
        }

        [LanvoVioEventHandler("makeCallFailed")]
        public void makeCallFailedHandler(BelteRen.LanvoVio.@event evt)
        {
            Raise("ErrorOccurred", evt);
        }

        [LanvoVioEventHandler("callError")]
        public void callErrorHandler(BelteRen.LanvoVio.@event evt)
        {
            Raise("ErrorOccurred", evt);
        }

        [LanvoVioEventHandler("conferenceCreateFailed")]
        public void conferenceCreateFailedHandler(BelteRen.LanvoVio.@event evt)
        {
            Raise("ErrorOccurred", evt);
        }

        [LanvoVioEventHandler("conferenceError")]
        public void conferenceErrorHandler(BelteRen.LanvoVio.@event evt)
        {
            Raise("ErrorOccurred", evt);
        }

        [LanvoVioEventHandler("transferError")]
        public void transferErrorHandler(BelteRen.LanvoVio.@event evt)
        {
            Raise("ErrorOccurred", evt);
        }

        /// <summary>
        /// CallFinished is raised while the call is still held, as its handlers close the call's
        /// tab by its session id; the call is cleared afterwards.
        /// </summary>
        private void Finish(BelteRen.LanvoVio.@event evt)
        {
            ChangeState(evt, "CallFinished");

            CallInfo = null;
            IsCallActive = false;
            CallVariables.Variables.Clear();
            DispositionValues.Clear();
            _wrapupStarted = null;
            _wrapupTimeout = 0;
        }

        /// <summary>
        /// Names the state after the event, raises the event's own module event, if any, and then
        /// CallStateChanged.
        /// </summary>
        private void ChangeState(BelteRen.LanvoVio.@event evt, string moduleEvent)
        {
            CurrentCallState = evt.GetType().Name;
            if (moduleEvent != null)
                Raise(moduleEvent, evt);
            Raise("CallStateChanged", evt);
        }

        private void Raise(string moduleEvent, object payload)
        {
            _softphoneViewModel.FireModuleEvent(this, new Five9ModuleEventArgs(moduleEvent, payload));
        }

        #endregion
        #endregion
    }
}
