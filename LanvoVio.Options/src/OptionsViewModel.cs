/*
 * Exposes the agent's call-handling preferences as bindable properties and toggle commands for a
 * WPF view. There are auto-answer flags for three call kinds, tone flags for five call kinds, and
 * two display filters, all stored as string options on the agent bridge client reached through the
 * imported utilities. Reads go through GetOption and then ConvertOptionValueToBool, so a failed
 * fetch or an unparseable value becomes false. The eight auto-answer and tone values are cached in
 * fields that UpdateTones fills, either in Initialize when the agent is already logged in or after
 * a successful login event. Initialize subscribes to bridge events and Terminate unsubscribes, so
 * the two must be paired; events are moved onto the UI dispatcher before being passed to
 * _ctiUtils.DispatchEvent with this instance.
 */
using BelteRen;
using BelteRen.Model;
using log4net;
using System;
using System.ComponentModel.Composition;
using System.Diagnostics;
using System.Dynamic;
using System.Windows;
using System.Windows.Input;

namespace LanvoVio.Options
{
    /// <summary>
    /// The MEF container discovers this class as a module through these attributes, fills the
    /// Import properties below, and then calls OnImportsSatisfied.
    /// </summary>
    [Export(typeof(ILanvoVioModule))]
    [ExportMetadata("Name", "Options")]
    public class OptionsViewModel : BaseLanvoVioModule, IPartImportsSatisfiedNotification
    {
        /// <summary>
        /// Keys passed to the bridge client's getOption and setOption; each auto-answer and tone
        /// key backs one cached property and one toggle command.
        /// </summary>
        private const string OPTION_USERNAME = "BelteRen.username";
        private const string OPTION_STATION = "BelteRen.station";
        private const string OPTION_STATIONTYPE = "BelteRen.stationtype";
        private const string OPTION_AUTOANSWERINBOUND = "autoanswer.inbound";
        private const string OPTION_AUTOANSWEROUTBOUND = "autoanswer.outbound";
        private const string OPTION_AUTOANSWERINTERNAL = "autoanswer.internal";
        private const string OPTION_PLAYTONEAUTODIAL = "tone.autodial.call";
        private const string OPTION_PLAYTONEINBOUND = "tone.inbound.call";
        private const string OPTION_PLAYTONEOUTBOUND = "tone.outbound.call";
        private const string OPTION_PLAYTONEPREVIEW = "tone.preview.call";
        private const string OPTION_PLAYTONEEXTENSION = "tone.extension.call";

        /// <summary>
        /// Unlike the keys above, these two have no cached field: each get and set of their
        /// properties goes straight to the bridge.
        /// </summary>
        private const string SHOW_ONLY_MY_SKILLS = "LanvoVio.ACDStatus.showOnlyMySkills";
        private const string HIDE_LOGGED_OUT_AGENTS = "LanvoVio.AgentState.hideLoggedOutAgents";

        private static readonly ILog log = LogManager.GetLogger(typeof(OptionsViewModel));

        public OptionsViewModel()
        {
            DisplayName = "Options";
        }

        /// <summary>
        /// Each read makes a bridge call; if that call throws, the result is false. The setter
        /// writes bool.ToString(), which gives "True" or "False", and raises no property change
        /// notification.
        /// </summary>
        public bool ShowOnlyMySkills
        {
            get { return ConvertOptionValueToBool(GetOption(SHOW_ONLY_MY_SKILLS)); }
            set
            {
                SetOption(SHOW_ONLY_MY_SKILLS, value.ToString());
            }
        }

        public bool HideLoggedOutAgents
        {
            get { return ConvertOptionValueToBool(GetOption(HIDE_LOGGED_OUT_AGENTS)); }
            set
            {
                SetOption(HIDE_LOGGED_OUT_AGENTS, value.ToString());
            }
        }

        /// <summary>
        /// The subscription comes first so a later login event is not missed; until UpdateTones
        /// runs, the eight cached flags keep their default of false.
        /// </summary>
        public override void Initialize()
        {
            _ctiUtils.LanvoVioEventReceived += new LanvoVioUtilities.LanvoVioEventHandler(ctiUtils_LanvoVioEventReceived);

            if (_softphoneViewModel.AgentBridgeStatus.loggedIn)
            {
                UpdateTones();
            }
        }

        /// <summary>
        /// Each assignment goes through a property setter, so every bound control gets a
        /// PropertyChanged even when the value is unchanged; a missing or unparseable option reads
        /// as false.
        /// </summary>
        private void UpdateTones()
        {
            AutoAnswerInbound = ConvertOptionValueToBool(GetOption(OPTION_AUTOANSWERINBOUND));
            AutoAnswerOutbound = ConvertOptionValueToBool(GetOption(OPTION_AUTOANSWEROUTBOUND));
            AutoAnswerInternal = ConvertOptionValueToBool(GetOption(OPTION_AUTOANSWERINTERNAL));
            ToneAutodialCall = ConvertOptionValueToBool(GetOption(OPTION_PLAYTONEAUTODIAL));
            ToneExtensionCall = ConvertOptionValueToBool(GetOption(OPTION_PLAYTONEEXTENSION));
            ToneInboundCall = ConvertOptionValueToBool(GetOption(OPTION_PLAYTONEINBOUND));
            ToneOutboundCall = ConvertOptionValueToBool(GetOption(OPTION_PLAYTONEOUTBOUND));
            TonePreviewCall = ConvertOptionValueToBool(GetOption(OPTION_PLAYTONEPREVIEW));
        }

        /// <summary>
        /// A new delegate for the same method on the same instance compares equal to the one added
        /// in Initialize, so this removes that subscription.
        /// </summary>
        public override void Terminate()
        {
            _ctiUtils.LanvoVioEventReceived -= new LanvoVioUtilities.LanvoVioEventHandler(ctiUtils_LanvoVioEventReceived);
        }

        /// <summary>
        /// Filled by MEF; GetOption, SetOption and the event subscription all go through this
        /// object's AgentBridgeClient.
        /// </summary>
        [Import]
        internal LanvoVioUtilities _ctiUtils { get; set; }

        /// <summary>
        /// Read only in Initialize, to check whether the agent is already logged in before loading
        /// options.
        /// </summary>
        [Import]
        internal SoftphoneViewModel _softphoneViewModel { get; set; }

        public void OnImportsSatisfied()
        {
            log.Debug("+++OnImportsSatisfied");
        }

        /// <summary>
        /// Returning false with a null result tells the dynamic runtime the member was not found;
        /// the attempt is logged as an error first.
        /// </summary>
        public override bool TryGetMember(GetMemberBinder binder, out object result)
        {
            log.Error("TryGetMember: " + binder.Name + " is an unknown member that is attempting to be accessed");
            result = null;
            return false;
        }

        /// <summary>
        /// Rejects any dynamic assignment to an unknown member after logging it; no value is
        /// stored.
        /// </summary>
        public override bool TrySetMember(SetMemberBinder binder, object value)
        {
            log.Error("TrySetMember: " + binder.Name + " is an unknown member that is attempting to be accessed");
            return false;
        }

        /// <summary>
        /// Convert.ToBoolean compares without regard to case, so "true" and "True" both give true,
        /// and a null string gives false without throwing. Text such as "yes" throws a
        /// FormatException, which is logged at Info level and turned into false.
        /// </summary>
        private bool ConvertOptionValueToBool(String optionValue)
        {
            bool option = false;
            try
            {
                option = Convert.ToBoolean(optionValue);
            }
            catch (Exception e)
            {
                log.Info("Cannot convert to bool", e);
                option = false;
            }
            return option;
        }

        /// <summary>
        /// Any exception, including one from a null AgentBridgeClient, is logged and swallowed, so
        /// the caller gets null and ConvertOptionValueToBool maps that to false.
        /// </summary>
        private String GetOption(String key)
        {
            String value = null;
            try
            {
                value = _ctiUtils.AgentBridgeClient.getOption(key);
            }
            catch (Exception e)
            {
                log.Info("Cannot get option", e);
            }
            return value;

        }

        /// <summary>
        /// There is no try block here, so a bridge failure reaches the caller; in the toggle
        /// commands this leaves the cached value as it was.
        /// </summary>
        private void SetOption(String key, String value)
        {
            _ctiUtils.AgentBridgeClient.setOption(key, value);
        }

        /// <summary>
        /// The cached properties below only store the value and raise PropertyChanged; they never
        /// write to the bridge. Only the toggle commands and the two filter properties persist
        /// values.
        /// </summary>
        public bool AutoAnswerInbound
        {
            get { return _autoAnswerInbound; }
            set
            {
                _autoAnswerInbound = value;
                OnPropertyChanged(() => AutoAnswerInbound);
            }
        }

        public bool AutoAnswerOutbound
        {
            get { return _autoAnswerOutbound; }
            set
            {
                _autoAnswerOutbound = value;
                OnPropertyChanged(() => AutoAnswerOutbound);
            }
        }

        public bool AutoAnswerInternal
        {
            get { return _autoAnswerInternal; }
            set
            {
                _autoAnswerInternal = value;
                OnPropertyChanged(() => AutoAnswerInternal);
            }
        }

        public bool ToneAutodialCall
        {
            get { return _toneAutodialCall; }
            set
            {
                _toneAutodialCall = value;
                OnPropertyChanged(() => ToneAutodialCall);
            }
        }

        public bool ToneExtensionCall
        {
            get { return _toneExtensionCall; }
            set
            {
                _toneExtensionCall = value;
                OnPropertyChanged(() => ToneExtensionCall);
            }
        }

        public bool ToneInboundCall
        {
            get { return _toneInboundCall; }
            set
            {
                _toneInboundCall = value;
                OnPropertyChanged(() => ToneInboundCall);
            }
        }

        public bool ToneOutboundCall
        {
            get { return _toneOutboundCall; }
            set
            {
                _toneOutboundCall = value;
                OnPropertyChanged(() => ToneOutboundCall);
            }
        }

        public bool TonePreviewCall
        {
            get { return _tonePreviewCall; }
            set
            {
                _tonePreviewCall = value;
                OnPropertyChanged(() => TonePreviewCall);
            }
        }

        private bool _autoAnswerInbound;
        private bool _autoAnswerOutbound;
        private bool _autoAnswerInternal;

        private bool _toneAutodialCall;
        private bool _toneExtensionCall;
        private bool _toneInboundCall;
        private bool _toneOutboundCall;
        private bool _tonePreviewCall;

        /// <summary>
        /// Each command is created on first access and then reused; CanExecute always returns true,
        /// so the toggle is never disabled.
        /// </summary>
        private ICommand _setAutoAnswerInboundCommand;
        public ICommand SetAutoAnswerInboundCommand
        {
            get
            {
                return _setAutoAnswerInboundCommand ?? (_setAutoAnswerInboundCommand = new Five9CommonLib.RelayCommand(param => SetAutoAnswerInboundCommand_Executed(param), param => SetAutoAnswerInboundCommand_CanExecute()));
            }
        }
        private bool SetAutoAnswerInboundCommand_CanExecute()
        {
            return true;
        }
        /// <summary>
        /// The new value is computed from the cached flag, not re-read from the bridge. It is
        /// written as lowercase text first and cached only after setOption returns. For example, if
        /// AutoAnswerInbound is false, "true" is sent under autoanswer.inbound and the property
        /// becomes true. The command parameter is only logged.
        /// </summary>
        private void SetAutoAnswerInboundCommand_Executed(object state)
        {
            log.Info("SetAutoAnswerInbound - Executed: " + state);
            bool newValue = !AutoAnswerInbound;
            SetOption(OPTION_AUTOANSWERINBOUND, newValue.ToString().ToLower());
            AutoAnswerInbound = newValue;
        }

        private ICommand _setAutoAnswerOutboundCommand;
        public ICommand SetAutoAnswerOutboundCommand
        {
            get
            {
                return _setAutoAnswerOutboundCommand ?? (_setAutoAnswerOutboundCommand = new Five9CommonLib.RelayCommand(param => SetAutoAnswerOutboundCommand_Executed(param), param => SetAutoAnswerOutboundCommand_CanExecute()));
            }
        }
        private bool SetAutoAnswerOutboundCommand_CanExecute()
        {
            return true;
        }
        /// <summary>
        /// Same toggle as inbound: it inverts the cached value, persists the lowercase text under
        /// autoanswer.outbound, then updates the property.
        /// </summary>
        private void SetAutoAnswerOutboundCommand_Executed(object state)
        {
            log.Info("SetAutoAnswerOutbound - Executed: " + state);
            bool newValue = !AutoAnswerOutbound;
            SetOption(OPTION_AUTOANSWEROUTBOUND, newValue.ToString().ToLower());
            AutoAnswerOutbound = newValue;
        }

        private ICommand _setAutoAnswerInternalCommand;
        public ICommand SetAutoAnswerInternalCommand
        {
            get
            {
                return _setAutoAnswerInternalCommand ?? (_setAutoAnswerInternalCommand = new Five9CommonLib.RelayCommand(param => SetAutoAnswerInternalCommand_Executed(param), param => SetAutoAnswerInternalCommand_CanExecute()));
            }
        }
        private bool SetAutoAnswerInternalCommand_CanExecute()
        {
            return true;
        }
        /// <summary>
        /// Same toggle, using autoanswer.internal; if setOption throws, the property is not
        /// updated.
        /// </summary>
        private void SetAutoAnswerInternalCommand_Executed(object state)
        {
            log.Info("SetAutoAnswerInternal - Executed: " + state);
            bool newValue = !AutoAnswerInternal;
            SetOption(OPTION_AUTOANSWERINTERNAL, newValue.ToString().ToLower());
            AutoAnswerInternal = newValue;
        }


        private ICommand _setToneAutodialCallCommand;
        public ICommand SetToneAutodialCallCommand
        {
            get
            {
                return _setToneAutodialCallCommand ?? (_setToneAutodialCallCommand = new Five9CommonLib.RelayCommand(param => SetToneAutodialCallCommand_Executed(param), param => SetToneAutodialCallCommand_CanExecute()));
            }
        }
        private bool SetToneAutodialCallCommand_CanExecute()
        {
            return true;
        }
        /// <summary>
        /// Tone toggles follow the same order: invert the cache, persist lowercase text under
        /// tone.autodial.call, then raise the notification through the setter.
        /// </summary>
        private void SetToneAutodialCallCommand_Executed(object state)
        {
            log.Info("SetToneAutodialCall - Executed: " + state);
            bool newValue = !ToneAutodialCall;
            SetOption(OPTION_PLAYTONEAUTODIAL, newValue.ToString().ToLower());
            ToneAutodialCall = newValue;
        }

        private ICommand _setToneExtensionCallCommand;
        public ICommand SetToneExtensionCallCommand
        {
            get
            {
                return _setToneExtensionCallCommand ?? (_setToneExtensionCallCommand = new Five9CommonLib.RelayCommand(param => SetToneExtensionCallCommand_Executed(param), param => SetToneExtensionCallCommand_CanExecute()));
            }
        }
        private bool SetToneExtensionCallCommand_CanExecute()
        {
            return true;
        }
        /// <summary>
        /// Same toggle, keyed by tone.extension.call.
        /// </summary>
        private void SetToneExtensionCallCommand_Executed(object state)
        {
            log.Info("SetToneExtensionCall - Executed: " + state);
            bool newValue = !ToneExtensionCall;
            SetOption(OPTION_PLAYTONEEXTENSION, newValue.ToString().ToLower());
            ToneExtensionCall = newValue;
        }

        private ICommand _setToneInboundCallCommand;
        public ICommand SetToneInboundCallCommand
        {
            get
            {
                return _setToneInboundCallCommand ?? (_setToneInboundCallCommand = new Five9CommonLib.RelayCommand(param => SetToneInboundCallCommand_Executed(param), param => SetToneInboundCallCommand_CanExecute()));
            }
        }
        private bool SetToneInboundCallCommand_CanExecute()
        {
            return true;
        }
        /// <summary>
        /// Same toggle, keyed by tone.inbound.call.
        /// </summary>
        private void SetToneInboundCallCommand_Executed(object state)
        {
            log.Info("SetToneInboundCall - Executed: " + state);
            bool newValue = !ToneInboundCall;
            SetOption(OPTION_PLAYTONEINBOUND, newValue.ToString().ToLower());
            ToneInboundCall = newValue;
        }

        private ICommand _setToneOutboundCallCommand;
        public ICommand SetToneOutboundCallCommand
        {
            get
            {
                return _setToneOutboundCallCommand ?? (_setToneOutboundCallCommand = new Five9CommonLib.RelayCommand(param => SetToneOutboundCallCommand_Executed(param), param => SetToneOutboundCallCommand_CanExecute()));
            }
        }
        private bool SetToneOutboundCallCommand_CanExecute()
        {
            return true;
        }
        /// <summary>
        /// Same toggle, keyed by tone.outbound.call.
        /// </summary>
        private void SetToneOutboundCallCommand_Executed(object state)
        {
            log.Info("SetToneOutboundCall - Executed: " + state);
            bool newValue = !ToneOutboundCall;
            SetOption(OPTION_PLAYTONEOUTBOUND, newValue.ToString().ToLower());
            ToneOutboundCall = newValue;
        }

        private ICommand _setTonePreviewCallCommand;
        public ICommand SetTonePreviewCallCommand
        {
            get
            {
                return _setTonePreviewCallCommand ?? (_setTonePreviewCallCommand = new Five9CommonLib.RelayCommand(param => SetTonePreviewCallCommand_Executed(param), param => SetTonePreviewCallCommand_CanExecute()));
            }
        }
        private bool SetTonePreviewCallCommand_CanExecute()
        {
            return true;
        }
        /// <summary>
        /// Same toggle, keyed by tone.preview.call; as with the others, no check is made that the
        /// bridge accepted the value.
        /// </summary>
        private void SetTonePreviewCallCommand_Executed(object state)
        {
            log.Info("SetTonePreviewCall - Executed: " + state);
            bool newValue = !TonePreviewCall;
            SetOption(OPTION_PLAYTONEPREVIEW, newValue.ToString().ToLower());
            TonePreviewCall = newValue;
        }

        /// <summary>
        /// Bridge events may arrive on a background thread. In that case the handler queues itself
        /// on the UI dispatcher and returns at once without waiting, so DispatchEvent and any
        /// property updates it triggers only run on the UI thread.
        /// </summary>
        private void ctiUtils_LanvoVioEventReceived(BelteRen.LanvoVio.@event evt)
        {
            if (!Application.Current.Dispatcher.CheckAccess())
            {
                Application.Current.Dispatcher.BeginInvoke(new BelteRen.LanvoVioUtilities.LanvoVioEventHandler(ctiUtils_LanvoVioEventReceived), new object[] { evt });
                return;
            }

            _ctiUtils.DispatchEvent(evt, this);
        }

        /// <summary>
        /// The attribute names the event this handler is tied to. The cast assumes evt really is a
        /// loginProcessFinished, and any other type would throw an InvalidCastException. Only a
        /// successful login reloads the cached auto-answer and tone flags.
        /// </summary>
        [Five9CommonLib.LanvoVioEventHandler("loginProcessFinished")]
        public void loginProcessFinishedHandler(BelteRen.LanvoVio.@event evt)
        {
            BelteRen.LanvoVio.loginProcessFinished loginProcessFinished = (BelteRen.LanvoVio.loginProcessFinished)evt;
            if (loginProcessFinished.successfull)
            {
                UpdateTones();
            }
        }
    }
}
