/*
 * Tracks one skill voicemail offer at a time and lets the agent accept or reject it.
 * incomingVoicemail stores the offer's call info in VoicemailInfo, which enables both commands.
 * voicemailEnded clears it and disables them again, while accepted, postponed and resumed leave it
 * as it is. Every event first hops to the UI thread and is then forwarded raw to the softphone
 * under a module event name, so listeners see the same life cycle.
 */
using System.Windows;
using System.Windows.Input;
using Five9CommonLib;
using BelteRen;
using BelteRen.Model;
using log4net;
using System.ComponentModel.Composition;
using BelteRen.LanvoVio;


namespace LanvoVio.SkillVoicemail
{
    [ExportMetadata("Name", "SkillVoicemail")]
    [Export(typeof(ILanvoVioModule))]
    public class SkillVoicemailViewModel : BaseLanvoVioModule, IPartImportsSatisfiedNotification
    {
        private static readonly ILog log = LogManager.GetLogger(typeof(SkillVoicemailViewModel));

        #region Data

        /// <summary>
        /// A single slot: a second incomingVoicemail before voicemailEnded overwrites the first
        /// offer.
        /// </summary>
        private callInfo _voicemailInfo;
        private ICommand _acceptVoicemailCommand;
        private ICommand _rejectVoicemailCommand;

        #endregion

        #region Constructor

        public SkillVoicemailViewModel()
        {
            DisplayName = "SkillVoicemail";
        }

        /// <summary>
        /// Must run after the imports are satisfied, and only once, or each event is handled twice.
        /// </summary>
        public override void Initialize()
        {
            _ctiUtils.LanvoVioEventReceived += new LanvoVioUtilities.LanvoVioEventHandler(ctiUtils_LanvoVioEventReceived);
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

        /// <summary>
        /// The skill voicemail offered or being processed; null when there is none.
        /// </summary>
        public callInfo VoicemailInfo
        {
            get { return _voicemailInfo; }
            // Always notifies, so views bound to VoicemailInfo refresh on both set and clear.
            set
            {
                _voicemailInfo = value;
                OnPropertyChanged(() => VoicemailInfo);
            }
        }

        #endregion

        #region ILanvoVioModule Members

        /// <summary>
        /// Unknown dynamic members are logged and the access fails, since false is returned.
        /// </summary>
        public override bool TryGetMember(System.Dynamic.GetMemberBinder binder, out object result)
        {
            log.Error("TryGetMember: " + binder.Name + " is an unknown member that is attempting to be accessed");
            result = null;
            return false;
        }

        public override bool TrySetMember(System.Dynamic.SetMemberBinder binder, object value)
        {
            log.Error("TrySetMember: " + binder.Name + " is an unknown member that is attempting to be accessed");
            return false;
        }

        #endregion

        #region Accept / Reject Voicemail Commands

        public ICommand AcceptVoicemailCommand
        {
            get
            {
                // Both commands are cached on first read and share one predicate, so they are
                // enabled and disabled together.
                if (_acceptVoicemailCommand == null)
                    _acceptVoicemailCommand = new RelayCommand(
                        param => AcceptVoicemailCommand_Executed(param),
                        param => VoicemailCommand_CanExecute()
                        );
                return _acceptVoicemailCommand;
            }
        }

        public ICommand RejectVoicemailCommand
        {
            get
            {
                if (_rejectVoicemailCommand == null)
                    _rejectVoicemailCommand = new RelayCommand(
                        param => RejectVoicemailCommand_Executed(param),
                        param => VoicemailCommand_CanExecute()
                        );
                return _rejectVoicemailCommand;
            }
        }

        /// <summary>
        /// Both answers are possible only while a voicemail is offered, from incomingVoicemail to
        /// voicemailEnded.
        /// </summary>
        bool VoicemailCommand_CanExecute()
        {
            return VoicemailInfo != null;
        }

        void AcceptVoicemailCommand_Executed(object state)
        {
            // The command parameter only reaches the log; acceptVoicemail is called with no
            // arguments.
            log.Info("AcceptVoicemail - Executed: " + state);
            _ctiUtils.AgentBridgeClient.acceptVoicemail();
        }

        void RejectVoicemailCommand_Executed(object state)
        {
            log.Info("RejectVoicemail - Executed: " + state);
            _ctiUtils.AgentBridgeClient.rejectVoicemail();
        }

        #endregion

        #region Event Handling

        void ctiUtils_LanvoVioEventReceived(BelteRen.LanvoVio.@event evt)
        {
            // When raised off the UI thread, the event is queued on the dispatcher through
            // BeginInvoke and handled there on a second pass, so VoicemailInfo changes on the UI
            // thread.
            if (!Application.Current.Dispatcher.CheckAccess())
            {
                Application.Current.Dispatcher.BeginInvoke(new LanvoVioUtilities.LanvoVioEventHandler(ctiUtils_LanvoVioEventReceived), evt);
            }
            else
            {
                _ctiUtils.DispatchEvent(evt, this);
            }
        }

        [LanvoVioEventHandler("incomingVoicemail")]
        public void incomingVoicemailHandler(BelteRen.LanvoVio.@event evt)
        {
            // Stored before IncomingVoicemail fires, so listeners find the offer in VoicemailInfo
            // with the commands already enabled.
            VoicemailInfo = ((incomingVoicemail)evt).callinfo;
            _softphoneViewModel.FireModuleEvent(this, new Five9ModuleEventArgs("IncomingVoicemail", evt));
        }

        [LanvoVioEventHandler("voicemailAccepted")]
        public void voicemailAcceptedHandler(BelteRen.LanvoVio.@event evt)
        {
            // Acceptance keeps VoicemailInfo set, so the commands stay enabled until
            // voicemailEnded.
            _softphoneViewModel.FireModuleEvent(this, new Five9ModuleEventArgs("VoicemailAccepted", evt));
        }

        [LanvoVioEventHandler("voicemailPostponed")]
        public void voicemailPostponedHandler(BelteRen.LanvoVio.@event evt)
        {
            // Postpone and resume only notify; VoicemailInfo is left unchanged.
            _softphoneViewModel.FireModuleEvent(this, new Five9ModuleEventArgs("VoicemailPostponed", evt));
        }

        [LanvoVioEventHandler("voicemailResumed")]
        public void voicemailResumedHandler(BelteRen.LanvoVio.@event evt)
        {
            _softphoneViewModel.FireModuleEvent(this, new Five9ModuleEventArgs("VoicemailResumed", evt));
        }

        [LanvoVioEventHandler("voicemailEnded")]
        public void voicemailEndedHandler(BelteRen.LanvoVio.@event evt)
        {
            // Cleared before VoicemailEnded fires, so listeners already see no voicemail.
            VoicemailInfo = null;
            _softphoneViewModel.FireModuleEvent(this, new Five9ModuleEventArgs("VoicemailEnded", evt));
        }

        #endregion
    }
}
