/*
 * Exposes a station's type, id, availability and status, plus softphone audio settings, as
 * bindable properties for a WPF module, and offers commands that forward user actions to the agent
 * bridge client. The MEF container fills the two imported members, Initialize subscribes to CTI
 * events and fills state at once if the agent is already logged in, and Terminate unsubscribes.
 * CTI events may arrive on any thread; they are moved to the UI dispatcher and then routed to the
 * attributed handlers. Those handlers update Available, Status, the volumes and the
 * restart-failure flag, and pass some events on as module events. Most command CanExecute checks
 * read that same state.
 */
using log4net;
using System;
using System.Collections.ObjectModel;
using System.ComponentModel.Composition;
using System.Dynamic;
using System.Linq;
using System.Linq.Expressions;
using System.Windows;
using System.Windows.Input;
using BelteRen;
using Five9CommonLib;

namespace LanvoVio.Station
{
    using LanvoVio = BelteRen.LanvoVio;

    /// <summary>
    /// Exported to MEF as an ILanvoVioModule with Name metadata "Station". The [Import] properties
    /// are set by the container after construction, so they cannot be used before Initialize.
    /// </summary>
    [Export(typeof(ILanvoVioModule))]
    [ExportMetadata("Name", "Station")]
    public class StationViewModel : BaseLanvoVioModule, IPartImportsSatisfiedNotification
    {
        /// <summary>
        /// One logger shared by every instance of the module.
        /// </summary>
        private static readonly ILog log = LogManager.GetLogger(typeof(StationViewModel));
            
        /// <summary>
        /// Only the display name is set here, because the imported members are still null at
        /// construction time.
        /// </summary>
        public StationViewModel()
            : base()
        {
            this.DisplayName = "Station";
        }

        #region [ Module Lifecycle Methods ]        
        /// <summary>
        /// Subscribes before reading any state so that events raised while the station is being
        /// read are not missed. When the agent is not logged in yet, nothing else happens;
        /// loginProcessFinishedHandler does the same setup later.
        /// </summary>
        public override void Initialize()
        {
            _ctiUtils.LanvoVioEventReceived += new LanvoVioUtilities.LanvoVioEventHandler(ctiUtils_LanvoVioEventReceived);

            if (_softphoneViewModel.AgentBridgeStatus.loggedIn)
            {
                // Must run before the SOFTPHONE check below, because it is what sets StationType.
                InitializeStation();

                // Set for every station type. A softphone only becomes available here, because
                // InitializeStation leaves Available alone for it.
                Available = true;

                // This is an exact, case-sensitive comparison, so a type such as "softphone" would
                // skip the softphone setup.
                if ("SOFTPHONE".Equals(StationType))
                {
                    AutoHungup = _ctiUtils.AgentBridgeClient.getSoftphoneAutoHungup();
                    log.Info("Init Softphone: GetSoftphoneAutoHungup reports set to [" + AutoHungup + "]");

                    // The softphone is unmuted only after its settings have been read. The same
                    // call path as the mute command is used, so Mute is updated as well.
                    GetSoftphoneOptions();

                    // Start the softphone unmuted.
                    SetMuteSoftphoneCommand.Execute(false);
                }
            }
        }
           
        /// <summary>
        /// Pulls the softphone's current settings from the bridge into the bindable properties. It
        /// runs at startup, after login, after a restart and after device changes, so the UI shows
        /// what the bridge reports rather than what was requested.
        /// </summary>
        private void GetSoftphoneOptions()
        {
            AutoGainControl = _ctiUtils.AgentBridgeClient.getSoftphoneMicrophoneAgc();

            // Input Devices
            UpdateInputDevices(_ctiUtils.AgentBridgeClient.getSoftphoneInputDevices());

            // Output Devices
            UpdateOutputDevices(_ctiUtils.AgentBridgeClient.getSoftphoneOutputDevices());

            // Runs after the input and output lists are filled. When the bridge returns three
            // entries, this also overwrites the ring, speaker and microphone selections.
            UpdateDevices(_ctiUtils.AgentBridgeClient.getSoftphoneDevices());

            MicrophoneVolume = _ctiUtils.AgentBridgeClient.getSoftphoneMicrophoneLevel();

            SpeakerVolume = _ctiUtils.AgentBridgeClient.getSoftphoneSpeakerVolume();

            bool bAllowAgc = false;

            // If the option is missing or is not a boolean string, TryParse leaves bAllowAgc
            // false, so the control stays hidden.
            Boolean.TryParse(_ctiUtils.AgentBridgeClient.getOption("audio.auto_gain_enabled"), out bAllowAgc);

            // Hidden rather than Collapsed, so the control keeps its layout space while it is
            // invisible.
            IsAutoGainControlVisible = bAllowAgc ? Visibility.Visible : System.Windows.Visibility.Hidden;
        }

        /// <summary>
        /// Removing a new delegate instance works because delegates compare equal when their target
        /// and method match.
        /// </summary>
        public override void Terminate()
        {
            _ctiUtils.LanvoVioEventReceived -= new LanvoVioUtilities.LanvoVioEventHandler(ctiUtils_LanvoVioEventReceived);
        }
        #endregion

        #region [ IPartImportsSatisfiedNotification ]
        /// <summary>
        /// Supplies the CTI event source and the AgentBridgeClient that every command calls.
        /// </summary>
        [Import]
        internal LanvoVioUtilities _ctiUtils
        {
            get;
            set;
        }

        /// <summary>
        /// Supplies the login and call status and the agent's station data, and is used to raise
        /// module events.
        /// </summary>
        [Import]
        internal BelteRen.Model.SoftphoneViewModel _softphoneViewModel
        {
            get;
            set;
        }

        /// <summary>
        /// Only logs. The real setup waits for Initialize.
        /// </summary>
        public void OnImportsSatisfied()
        {
            log.Debug("+++OnImportsSatisfied");
        }
        #endregion

        #region [ DynamicObject - Overriden Methods ]
        /// <summary>
        /// The base class handles dynamic member access. An unknown member is logged and reported
        /// as not found instead of getting a value.
        /// </summary>
        public override bool TryGetMember(GetMemberBinder binder, out object result)
        {
            log.Error("TryGetMember: " + binder.Name + " is an unknown member that is attempting to be accessed");
            result = null;
            return false;
        }

        /// <summary>
        /// Unknown dynamic assignments are logged and refused, so no value is stored.
        /// </summary>
        public override bool TrySetMember(SetMemberBinder binder, object value)
        {
            log.Error("TrySetMember: " + binder.Name + " is an unknown member that is attempting to be accessed");
            return false;
        }
        #endregion [ DynamicObject - Overriden Methods ]


        /// <summary>
        /// Set true by restartStationFailed and cleared by restartStationDone. It lets
        /// RestartStationCommand run again even though the failure set Available to false.
        /// </summary>
        private bool stationRestartFailed = false;

        /// <summary>
        /// Copies the station type and id from the agent and sets at most one of the three type
        /// flags. A softphone's status depends on whether a call is connected. PSTN and gateway
        /// stations become available at once. For an unrecognised type, all flags are false and
        /// Status keeps its previous text.
        /// </summary>
        private void InitializeStation()
        {
            this.StationType = _softphoneViewModel.Module.Agent.StationType;
            this.StationId = _softphoneViewModel.Module.Agent.StationId;

            // Setting IsSoftphone also raises a change notification for IsSoftphoneAvailable.
            this.IsSoftphone = "SOFTPHONE".Equals(StationType);
            this.IsPSTN = "PSTN".Equals(StationType);
            this.IsGateway = "GATEWAY".Equals(StationType);

            if (this.IsSoftphone)
            {
                if (_softphoneViewModel.AgentBridgeStatus.callConnected)
                {
                    // The Status setter turns this exact text into AllowReject = true when
                    // auto-hangup is off.
                    this.Status = "Softphone: Connected";
                }
                else
                {
                    this.Status = "Softphone: HungUp";
                }
            }
            else if (this.IsPSTN)
            {
                this.Status = "PSTN: " + this.StationId;
                this.Available = true;
            }
            else if (this.IsGateway)
            {
                this.Status = "Gateway";
                this.Available = true;
            }
        }
        #region [ Properties ]
        #region [ Availability ]
        private bool _isSoftphone = false;
        /// <summary>
        /// The stored flag counts only while the agent is logged in, so after a logout this reads
        /// false even though _isSoftphone is still true.
        /// </summary>
        public bool IsSoftphone
        {
            get { return _isSoftphone && _softphoneViewModel.AgentBridgeStatus.loggedIn; }
            set
            {
                _isSoftphone = value;
                this.IsSoftphoneAvailable = value;
                OnPropertyChanged(() => IsSoftphone);
            }
        }

        /// <summary>
        /// Always computed from IsSoftphone and Available. The setter ignores its value and only
        /// tells bindings to read the property again; the IsSoftphone and Available setters call
        /// it.
        /// </summary>
        public bool IsSoftphoneAvailable
        {
            get { return IsSoftphone && Available; }

            set { OnPropertyChanged(() => IsSoftphoneAvailable); }
        }

        private bool _isPSTN = false;
        public bool IsPSTN
        {
            // Like IsSoftphone, this is gated on the login state.
            get { return _isPSTN && _softphoneViewModel.AgentBridgeStatus.loggedIn; }
            set
            {
                _isPSTN = value;
                OnPropertyChanged(() => IsPSTN);
            }
        }

        private bool _isGateway = false;
        public bool IsGateway
        {
            // Like IsSoftphone, this is gated on the login state.
            get { return _isGateway && _softphoneViewModel.AgentBridgeStatus.loggedIn; }
            set
            {
                _isGateway = value;
                OnPropertyChanged(() => IsGateway);
            }
        }

        private string _stationType = "";
        public string StationType
        {
            get { return _stationType; }
            set
            {
                _stationType = value;
                OnPropertyChanged(() => StationType);
            }
        }
        private string _stationId = "";
        public string StationId
        {
            get { return _stationId; }
            set
            {
                _stationId = value;
                OnPropertyChanged(() => StationId);
            }
        }

        private bool _available = false;
        /// <summary>
        /// The setter also refreshes IsSoftphoneAvailable. Most commands require Available to be
        /// true.
        /// </summary>
        public bool Available
        {
            get { return _available; }
            set
            {
                _available = value;
                IsSoftphoneAvailable = value;
                OnPropertyChanged(() => Available);
            }
        }

        private bool _allowReject = false;
        /// <summary>
        /// Derived by the Status setter rather than set on its own.
        /// </summary>
        public bool AllowReject
        {
            get { return _allowReject; }
            set
            {
                _allowReject = value;
                OnPropertyChanged(() => AllowReject);
            }
        }

        private bool _autoHungup = false;
        /// <summary>
        /// Filled from the bridge's auto-hangup setting. The Status setter reads its backing field
        /// when it derives AllowReject.
        /// </summary>
        public bool AutoHungup
        {
            get { return _autoHungup; }
            set
            {
                _autoHungup = value;
                OnPropertyChanged(() => AutoHungup);
            }
        }

        /// <summary>
        /// The starting text is not "Softphone: Connected", so AllowReject starts out false.
        /// </summary>
        private string _status = "Softphone: N/A";
        public string Status
        {
            get { return _status; }
            set
            {
                _status = value;

                // The value must not be null, because Equals is called on it. For example,
                // "Softphone: Connected" with auto-hangup off gives true, and "Softphone: HungUp"
                // gives false.
                if (_autoHungup == false && _status.Equals("Softphone: Connected"))
                {
                    AllowReject = true;
                }
                else
                {
                    AllowReject = false;
                }

                OnPropertyChanged(() => Status);
            }
        }
        #endregion [ Availability ]

        #region [ Softphone ]
        /// <summary>
        /// The three device selections default to 0. UpdateDevices fills them, and
        /// SetSoftphoneDevicesCommand sends them.
        /// </summary>
        private int _ringDevice = 0;
        public int RingDevice
        {
            get { return _ringDevice; }
            set
            {
                _ringDevice = value;
                OnPropertyChanged(() => RingDevice);
            }
        }
        private int _speakerDevice = 0;
        public int SpeakerDevice
        {
            get { return _speakerDevice; }
            set
            {
                _speakerDevice = value;
                OnPropertyChanged(() => SpeakerDevice);
            }
        }
        private int _microphoneDevice = 0;
        public int MicrophoneDevice
        {
            get { return _microphoneDevice; }
            set
            {
                _microphoneDevice = value;
                OnPropertyChanged(() => MicrophoneDevice);
            }
        }
        /// <summary>
        /// Set from bridge reads and from softphoneVolumeChanged events.
        /// </summary>
        private int _speakerVolume = 0;
        public int SpeakerVolume
        {
            get { return _speakerVolume; }
            set
            {
                _speakerVolume = value;
                OnPropertyChanged(() => SpeakerVolume);
            }
        }
        private int _microphoneVolume = 0;
        public int MicrophoneVolume
        {
            get { return _microphoneVolume; }
            set
            {
                _microphoneVolume = value;
                OnPropertyChanged(() => MicrophoneVolume);
            }
        }

        /// <summary>
        /// Driven by the "audio.auto_gain_enabled" bridge option in GetSoftphoneOptions.
        /// </summary>
        private Visibility _isAutoGainControlVisible = Visibility.Hidden;
        public Visibility IsAutoGainControlVisible
        {
            get { return _isAutoGainControlVisible; }
            set
            {
                _isAutoGainControlVisible = value;
                OnPropertyChanged(() => IsAutoGainControlVisible);
            }
        }

        private bool _autoGainControl = false;
        public bool AutoGainControl
        {
            get { return _autoGainControl; }
            set
            {
                _autoGainControl = value;
                OnPropertyChanged(() => AutoGainControl);
            }
        }
        #endregion [ Softphone ]

        #region [ Mute ]
        private bool _mute = false;
        /// <summary>
        /// Mirrors the value last passed to setMute. The setter also raises ToggledMuteState, which
        /// is derived from it.
        /// </summary>
        public bool Mute
        {
            get { return _mute; }
            set
            {
                _mute = value;
                OnPropertyChanged(() => Mute);
                OnPropertyChanged(() => ToggledMuteState);
            }
        }

        /// <summary>
        /// Always the inverse of Mute: when Mute is true this is false.
        /// </summary>
        public bool ToggledMuteState
        {
            get { return !_mute; }
        }
        #endregion [ Mute ]

        #region Bindable Collections
        /// <summary>
        /// Each collection is created once and then cleared and refilled by the Update methods, so
        /// bindings keep the same instance.
        /// </summary>
        private ObservableCollection<int> _devices = null;
        public ObservableCollection<int> Devices
        {
            get
            {
                if (_devices == null)
                {
                    _devices = new ObservableCollection<int>();
                }
                return _devices;
            }
        }

        private ObservableCollection<string> _inputDevices = null;
        public ObservableCollection<string> InputDevices
        {
            get
            {
                if (_inputDevices == null)
                {
                    _inputDevices = new ObservableCollection<string>();
                }
                return _inputDevices;
            }
        }

        private ObservableCollection<string> _outputDevices = null;
        public ObservableCollection<string> OutputDevices
        {
            get
            {
                if (_outputDevices == null)
                {
                    _outputDevices = new ObservableCollection<string>();
                }
                return _outputDevices;
            }
        }
        #endregion Bindable Collections
        #endregion [ Properties ]

        #region [ Commands ]
        #region [ RestartStationCommand ]
        /// <summary>
        /// Each command is created lazily once and then reused.
        /// </summary>
        private ICommand _restartStationCommand;
        public ICommand RestartStationCommand
        {
            get
            {
                if (_restartStationCommand == null)
                {
                    _restartStationCommand = new RelayCommand(param => this.RestartStationCommand_Executed(param), param => this.RestartStationCommand_CanExecute());
                }
                return _restartStationCommand;
            }
        }

        /// <summary>
        /// True only for softphone or PSTN stations, not gateways, while no call is active. The
        /// station must be available, or its last restart must have failed. A ready state must be
        /// selected and its id must be below 0 or at least 2. For example, ids 0 and 1 block the
        /// command, while -1 and 2 allow it.
        /// </summary>
        private bool RestartStationCommand_CanExecute()
        {
            LanvoVio.readyStateValue readyState = _softphoneViewModel.Module.Agent.SelectedReadyState;

            bool result = (IsSoftphone || IsPSTN)
                && (Available || stationRestartFailed)
                && readyState != null && (readyState.id < 0 || readyState.id >= 2)
                && !_softphoneViewModel.Module.Call.IsCallActive;

            return result;
        }

        private void RestartStationCommand_Executed(object state)
        {
            // The parameter must not be null, because ToString is called on it here.
            log.Info("RestartStation - Executed: " + state.ToString());
            _ctiUtils.AgentBridgeClient.restartStation();
            // The station stays unavailable until a restartStationDone or restartStationFailed
            // event arrives. Meanwhile, the softphone commands and a further restart are disabled.
            this.Available = false;
        }
        #endregion [ RestartStationCommand ]
        #region [ SetMuteSoftphoneCommand ]
        private ICommand _setMuteSoftphoneCommand;
        public ICommand SetMuteSoftphoneCommand
        {
            get
            {
                if (_setMuteSoftphoneCommand == null)
                {
                    _setMuteSoftphoneCommand = new RelayCommand(
                        param => this.SetMuteSoftphoneCommand_Executed(param)
                        , param => this.SetMuteSoftphoneCommand_CanExecute());
                }
                return _setMuteSoftphoneCommand;
            }
        }

        /// <summary>
        /// This check, Available and IsSoftphone together, gates every softphone command below.
        /// </summary>
        private bool SetMuteSoftphoneCommand_CanExecute() { return IsSoftphone && Available; }

        private void SetMuteSoftphoneCommand_Executed(object state)
        {
            log.Info("SetMuteSoftphone - Executed: " + state.ToString());
            // Only a boolean parameter has any effect; other values are logged and ignored. Mute
            // records the requested value, not a value read back from the bridge.
            if (state is Boolean)
            {
                bool mute = (Boolean)state;
                _ctiUtils.AgentBridgeClient.setMute(mute);
                this.Mute = mute;
            }
        }

        #endregion [ SetMuteSoftphoneCommand ]
        #region [ ToggleMuteSoftphoneCommand ]
        private ICommand _toggleMuteSoftphoneCommand;
        public ICommand ToggleMuteSoftphoneCommand
        {
            get
            {
                if (_toggleMuteSoftphoneCommand == null)
                {
                    _toggleMuteSoftphoneCommand = new RelayCommand(
                        param => this.ToggleMuteSoftphoneCommand_Executed(param)
                        , param => this.ToggleMuteSoftphoneCommand_CanExecute());
                }
                return _toggleMuteSoftphoneCommand;
            }
        }

        private bool ToggleMuteSoftphoneCommand_CanExecute() { return IsSoftphone && Available; }

        private void ToggleMuteSoftphoneCommand_Executed(object state)
        {
            log.Info("ToggleMuteSoftphone - Executed: " + state.ToString());
            // This does the same as SetMuteSoftphoneCommand: the new state comes from the
            // parameter, and Mute is not inverted here.
            if (state is Boolean)
            {
                bool mute = (Boolean)state;
                _ctiUtils.AgentBridgeClient.setMute(mute);
                this.Mute = mute;
            }
        }
        #endregion [ ToggleMuteSoftphoneCommand ]
        #region [ PickupSoftphoneCommand ]
        private ICommand _pickupSoftphoneCommand;
        public ICommand PickupSoftphoneCommand
        {
            get
            {
                if (_pickupSoftphoneCommand == null)
                {
                    _pickupSoftphoneCommand = new RelayCommand(
                        param => this.PickupSoftphoneCommand_Executed(param)
                        , param => this.PickupSoftphoneCommand_CanExecute());
                }
                return _pickupSoftphoneCommand;
            }
        }

        private bool PickupSoftphoneCommand_CanExecute() { return IsSoftphone && Available; }

        private void PickupSoftphoneCommand_Executed(object state)
        {
            // The parameter is only logged but must not be null.
            log.Info("PickupSoftphone - Executed: " + state.ToString());
            _ctiUtils.AgentBridgeClient.softphonePickupPhone();
        }
        #endregion [ PickupSoftphoneCommand ]
        #region [ HangupSoftphoneCommand ]
        private ICommand _hangupSoftphoneCommand;
        public ICommand HangupSoftphoneCommand
        {
            get
            {
                if (_hangupSoftphoneCommand == null)
                {
                    _hangupSoftphoneCommand = new RelayCommand(
                        param => this.HangupSoftphoneCommand_Executed(param)
                        , param => this.HangupSoftphoneCommand_CanExecute());
                }
                return _hangupSoftphoneCommand;
            }
        }

        private bool HangupSoftphoneCommand_CanExecute() { return IsSoftphone && Available; }

        private void HangupSoftphoneCommand_Executed(object state)
        {
            // The parameter is only logged but must not be null.
            log.Info("HangupSoftphone - Executed: " + state.ToString());
            _ctiUtils.AgentBridgeClient.softphoneHangupPhone();
        }
        #endregion [ HangupSoftphoneCommand ]

        #region [ SetSoftphoneMicrophoneLevelCommand ]
        private ICommand _setSoftphoneMicrophoneLevelCommand;
        public ICommand SetSoftphoneMicrophoneLevelCommand
        {
            get
            {
                if (_setSoftphoneMicrophoneLevelCommand == null)
                {
                    _setSoftphoneMicrophoneLevelCommand = new RelayCommand(
                        param => this.SetSoftphoneMicrophoneLevelCommand_Executed(param)
                        , param => this.SetSoftphoneMicrophoneLevelCommand_CanExecute());
                }
                return _setSoftphoneMicrophoneLevelCommand;
            }
        }

        private bool SetSoftphoneMicrophoneLevelCommand_CanExecute() { return IsSoftphone && Available; }

        private void SetSoftphoneMicrophoneLevelCommand_Executed(object state)
        {
            log.Info("SetSoftphoneMicrophoneLevel - Executed: " + state.ToString());
            // -1 marks "no usable level". Strings and other types leave it at -1, so nothing is
            // sent, and a real level of -1 is never sent either.
            int level = -1;
            if (state is Int32 || state is Single || state is Double)
            {
                // Convert.ToInt32 rounds to the nearest integer, with halves going to the even
                // one. For example, 72.6 becomes 73 and 48.5 becomes 48.
                level = Convert.ToInt32(state);
            }

            if (level != -1)
            {
                _ctiUtils.AgentBridgeClient.setSoftphoneMicrophoneLevel(level);
            }
        }
        #endregion [ SetSoftphoneMicrophoneLevelCommand ]

        #region [ SetSoftphoneMicrophoneAgcCommand ]
        private ICommand _setSoftphoneMicrophoneAgcCommand;
        public ICommand SetSoftphoneMicrophoneAgcCommand
        {
            get
            {
                if (_setSoftphoneMicrophoneAgcCommand == null)
                {
                    _setSoftphoneMicrophoneAgcCommand = new RelayCommand(
                        param => this.SetSoftphoneMicrophoneAgcCommand_Executed(param)
                        , param => this.SetSoftphoneMicrophoneAgcCommand_CanExecute());
                }
                return _setSoftphoneMicrophoneAgcCommand;
            }
        }

        private bool SetSoftphoneMicrophoneAgcCommand_CanExecute() { return IsSoftphone && Available; }

        private void SetSoftphoneMicrophoneAgcCommand_Executed(object state)
        {
            log.Info("SetSoftphoneMicrophoneAgc - Executed: " + state.ToString());
            // Only a boolean is sent. AutoGainControl is not updated here; it changes on the next
            // GetSoftphoneOptions.
            if (state is Boolean)
            {
                bool agc = (Boolean)state;
                _ctiUtils.AgentBridgeClient.setSoftphoneMicrophoneAgc(agc);
            }
        }
        #endregion [ SetSoftphoneMicrophoneAgcCommand ]

        #region [ SetSoftphoneSpeakerVolumeCommand ]
        private ICommand _setSoftphoneSpeakerVolumeCommand;
        public ICommand SetSoftphoneSpeakerVolumeCommand
        {
            get
            {
                if (_setSoftphoneSpeakerVolumeCommand == null)
                {
                    _setSoftphoneSpeakerVolumeCommand = new RelayCommand(
                        param => this.SetSoftphoneSpeakerVolumeCommand_Executed(param)
                        , param => this.SetSoftphoneSpeakerVolumeCommand_CanExecute());
                }
                return _setSoftphoneSpeakerVolumeCommand;
            }
        }

        private bool SetSoftphoneSpeakerVolumeCommand_CanExecute() { return IsSoftphone && Available; }

        private void SetSoftphoneSpeakerVolumeCommand_Executed(object state)
        {
            // String concatenation, so a null parameter is logged without an exception.
            log.Info("SetSoftphoneSpeakerVolume - Executed: " + state);
            int level = -1;
            if (state is Int32 || state is Single || state is Double)
            {
                // Converted the same way as the microphone level; for example, 30.4 becomes 30.
                level = Convert.ToInt32(state);
            }
            if (level != -1)
            {
                _ctiUtils.AgentBridgeClient.setSoftphoneSpeakerVolume(level);
            }
        }
        #endregion [ SetSoftphoneSpeakerVolumeCommand ]

        #region [ SetSoftphoneDevicesCommand ]
        private ICommand _setSoftphoneDevicesCommand;
        public ICommand SetSoftphoneDevicesCommand
        {
            get
            {
                if (_setSoftphoneDevicesCommand == null)
                {
                    _setSoftphoneDevicesCommand = new RelayCommand(
                        param => this.SetSoftphoneDevicesCommand_Executed(param)
                        , param => this.SetSoftphoneDevicesCommand_CanExecute());
                }
                return _setSoftphoneDevicesCommand;
            }
        }

        private bool SetSoftphoneDevicesCommand_CanExecute() { return IsSoftphone && Available; }

        private void SetSoftphoneDevicesCommand_Executed(object state)
        {
            log.Info("SetSoftphoneDevices - Executed: " + state);

            // Sends the current selections and the AGC flag together.
            _ctiUtils.AgentBridgeClient.setSoftphoneDevices(RingDevice, SpeakerDevice, MicrophoneDevice, AutoGainControl);

            // Reads everything back, so the lists, selections and volumes show what the bridge
            // accepted.
            GetSoftphoneOptions();
        }
        #endregion [ SetSoftphoneDevicesCommand ]

        #region [ SetSoftphoneAutoHungupCommand ]
        private ICommand _setSoftphoneAutoHungupCommand;
        public ICommand SetSoftphoneAutoHungupCommand
        {
            get
            {
                if (_setSoftphoneAutoHungupCommand == null)
                {
                    _setSoftphoneAutoHungupCommand = new RelayCommand(
                        param => this.SetSoftphoneAutoHungupCommand_Executed(param)
                        , param => this.SetSoftphoneAutoHungupCommand_CanExecute());
                }
                return _setSoftphoneAutoHungupCommand;
            }
        }

        private bool SetSoftphoneAutoHungupCommand_CanExecute() { return IsSoftphone && Available; }

        private void SetSoftphoneAutoHungupCommand_Executed(object state)
        {
            log.Info("SetSoftphoneAutoHungup - Executed: " + state.ToString());
            // Only a boolean is sent. AutoHungup and AllowReject are left as they are until a
            // later read from the bridge.
            if (state is Boolean)
            {
                bool autoHungup = (Boolean)state;
                _ctiUtils.AgentBridgeClient.setSoftphoneAutoHungup(autoHungup);
            }
        }
        #endregion [ SetSoftphoneAutoHungupCommand ]

        #region [ ToggleAutoHungupCommand ]
        private ICommand _toggleAutoHungupCommand;
        public ICommand ToggleAutoHungupCommand
        {
            get
            {
                if (_toggleAutoHungupCommand == null)
                {
                    _toggleAutoHungupCommand = new RelayCommand(
                        param => this.ToggleAutoHungupCommand_Executed(param)
                        , param => this.ToggleAutoHungupCommand_CanExecute());
                }
                return _toggleAutoHungupCommand;
            }
        }

        private bool ToggleAutoHungupCommand_CanExecute() { return IsSoftphone && Available; }

        private void ToggleAutoHungupCommand_Executed(object state)
        {
            log.Info("ToggleAutoHungup - Executed: " + state);

            // Reads the bridge's current setting and writes its inverse. For example, if the
            // bridge reports true, false is written.
            _ctiUtils.AgentBridgeClient.setSoftphoneAutoHungup(!_ctiUtils.AgentBridgeClient.getSoftphoneAutoHungup());

            // Set according to state.
            AutoHungup = _ctiUtils.AgentBridgeClient.getSoftphoneAutoHungup();

            log.Info("ToggleAutoHungup: GetSoftphoneAutoHungup reports toggle to [" + AutoHungup + "]");
        }
        #endregion [ ToggleAutoHungupCommand ]
        #endregion [ Commands ]

        #region [ CTI Events ]
        private void ctiUtils_LanvoVioEventReceived(LanvoVio.@event evt)
        {
            // CTI events may come from another thread. The handler posts itself to the UI
            // dispatcher without waiting, so all property changes happen on the UI thread. This
            // needs Application.Current to exist.
            if (!Application.Current.Dispatcher.CheckAccess())
            {
                Application.Current.Dispatcher.BeginInvoke(
                    new LanvoVioUtilities.LanvoVioEventHandler(ctiUtils_LanvoVioEventReceived), new object[] { evt });
            }
            else
            {
                // DispatchEvent routes the event to the method on this instance whose
                // LanvoVioEventHandler attribute names the event type, such as the handlers below.
                _ctiUtils.DispatchEvent(evt, this);
            }
        }

        #region [ LOGIN PROCESS EVENTS ] 
        /// <summary>
        /// Station type and status are re-read on every login outcome. Only when the login
        /// succeeded is the station made available, a softphone's settings read, as Initialize does
        /// for a login already in place, and the module event forwarded.
        /// </summary>
        [LanvoVioEventHandler("loginProcessFinished")]
        public void loginProcessFinishedHandler(LanvoVio.@event evt)
        {
            // RE-Initialize.
            InitializeStation();

            // The dispatcher has already chosen this handler by event type, so the cast expects a
            // loginProcessFinished event.
            LanvoVio.loginProcessFinished finished = (LanvoVio.loginProcessFinished)evt;
            if (finished.successfull)
            {
                Available = true;

                if ("SOFTPHONE".Equals(StationType))
                {
                    AutoHungup = _ctiUtils.AgentBridgeClient.getSoftphoneAutoHungup();
                    log.Info("Login: GetSoftphoneAutoHungup reports set to [" + AutoHungup + "]");

                    GetSoftphoneOptions();
                }

                // Raised only after the station state has been updated, so listeners see the new
                // availability.
                _softphoneViewModel.FireModuleEvent(this, new Five9ModuleEventArgs("LoginProcessFinished", evt));
            }
        }

        #endregion [ LOGIN PROCESS EVENTS ] 

        #region [ STATION EVENTS ]

        [LanvoVioEventHandler("restartStationDone")]
        public void restartStationDoneHandler(LanvoVio.@event evt)
        {
            // Clearing the failure flag means that, from here on, RestartStationCommand is again
            // gated on Available alone.
            this.Available = true;
            stationRestartFailed = false;

            log.Info("Restart Station Done");

            // The module event is raised before the softphone settings are read again.
            _softphoneViewModel.FireModuleEvent(this, new Five9ModuleEventArgs("RestartStationDone", evt));

            if ("SOFTPHONE".Equals(StationType))
            {
                AutoHungup = _ctiUtils.AgentBridgeClient.getSoftphoneAutoHungup();
                log.Info("Restart Station: GetSoftphoneAutoHungup reports set to [" + AutoHungup + "]");

                GetSoftphoneOptions();
            }
        }

        [LanvoVioEventHandler("restartStationFailed")]
        public void restartStationFailedHandler(LanvoVio.@event evt)
        {
            // The cast matches the event type named in the attribute.
            LanvoVio.restartStationFailed failed = (LanvoVio.restartStationFailed)evt;

            log.Info("Restart Station Failed: " + failed.cause);

            // Available becomes false, but the flag set next keeps RestartStationCommand enabled
            // so that the restart can be tried again.
            this.Available = false;
            stationRestartFailed = true;

            _softphoneViewModel.FireModuleEvent(this, new Five9ModuleEventArgs("RestartStationFailed", evt));
        }

        [LanvoVioEventHandler("setSoftphoneStatus")]
        public void setSoftphoneStatusHandler(LanvoVio.@event evt)
        {
            LanvoVio.setSoftphoneStatus softphoneStatus = (LanvoVio.setSoftphoneStatus)evt;

            log.Info("Softphone Status: " + softphoneStatus.status);
            // Through the Status setter, this also recomputes AllowReject.
            this.Status = softphoneStatus.status;
        }

        [LanvoVioEventHandler("softphoneError")]
        public void softphoneErrorHandler(LanvoVio.@event evt)
        {
            // The error is only logged and passed on as an "ErrorOccurred" module event; the
            // station state does not change.
            LanvoVio.softphoneError softphoneError = (LanvoVio.softphoneError)evt;

            log.Info("Softphone Error: " + softphoneError.message);
            _softphoneViewModel.FireModuleEvent(this, new Five9ModuleEventArgs("ErrorOccurred", evt));
        }

        [LanvoVioEventHandler("softphoneVolumeChanged")]
        public void softphoneVolumeChangedHandler(LanvoVio.@event evt)
        {
            LanvoVio.softphoneVolumeChanged volChanged = (LanvoVio.softphoneVolumeChanged)evt;

            log.Info("Softphone Volume Changed: Microphone[" + volChanged.microphone + "], Speaker[" + volChanged.speaker + "], Valule[" + volChanged.value + "]");

            // The microphone flag takes precedence. If both flags are true, only the microphone
            // volume changes; if neither is true, the event is ignored.
            if (volChanged.microphone)
            {
                this.MicrophoneVolume = volChanged.value;
            }
            else
            {
                if (volChanged.speaker)
                {
                    this.SpeakerVolume = volChanged.value;
                }
            }
        }
        #endregion [ STATION EVENTS ]
        #endregion CTI Events

        #region [ Private Methods ]

        /// <summary>
        /// Clears the list first. A null array leaves the list empty and the selections unchanged.
        /// An array with exactly three entries also sets the ring, speaker and microphone
        /// selections in that order; for example, {2, null, 5} gives Ring 2, Speaker 0 and
        /// Microphone 5, and the list [2, 0, 5]. Any other length only fills the list.
        /// </summary>
        private void UpdateDevices(int?[] devices)
        {
            Devices.Clear();
            if (devices != null)
            {
                if (devices.Count() == 3)
                {
                    RingDevice = devices[0] ?? 0;
                    SpeakerDevice = devices[1] ?? 0;
                    MicrophoneDevice = devices[2] ?? 0;

                }
                // A null element is listed as device 0, as above.
                foreach (int? nDevice in devices)
                {
                    Devices.Add(nDevice ?? 0);
                }
            }
        }

        /// <summary>
        /// Clears and refills the same collection; a null array leaves it empty.
        /// </summary>
        private void UpdateInputDevices(string[] inputDevices)
        {
            InputDevices.Clear();
            if (inputDevices != null)
            {
                foreach (string device in inputDevices)
                {
                    InputDevices.Add(device);
                }
            }
        }

        /// <summary>
        /// Clears and refills the same collection; a null array leaves it empty.
        /// </summary>
        private void UpdateOutputDevices(string[] outputDevices)
        {
            OutputDevices.Clear();
            if (outputDevices != null)
            {
                foreach (string device in outputDevices)
                {
                    OutputDevices.Add(device);
                }
            }
        }
        #endregion

    }
}
