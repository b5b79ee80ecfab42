/*
 * Shows an offered live callback in the softphone and lets the agent answer or reject it. MEF
 * supplies the event source and the softphone view model. Initialize subscribes to agent events,
 * and Terminate unsubscribes. Each event is moved onto the WPF UI thread and routed to one of
 * three handlers. The initiating handler fills the bindable state and the two record collections,
 * and the ended handler clears them. Both handlers then raise a module event on the softphone view
 * model. Both commands are enabled only while LiveCallbackInfo is non-null, which is the span from
 * an initiating event to an ended event.
 */
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Input;
using Five9CommonLib;
using BelteRen;
using BelteRen.Model;
using log4net;
using System.ComponentModel.Composition;
using BelteRen.LanvoVio;


namespace LanvoVio.LiveCallback
{
    /// <summary>
    /// MEF exports this class under the module interface with "LiveCallback" as its Name metadata.
    /// The same container fills the two [Import] properties below.
    /// </summary>
    [ExportMetadata("Name", "LiveCallback")]
    [Export(typeof(ILanvoVioModule))]
    public class LiveCallbackViewModel : BaseLanvoVioModule, IPartImportsSatisfiedNotification
    {
        private static readonly ILog log = LogManager.GetLogger(typeof(LiveCallbackViewModel));

        #region Data

        #region Private Members

        /// <summary>
        /// This holds the offer now being presented. It is null when no offer is active, and that
        /// null check gates both commands.
        /// </summary>
        private liveCallbackInfo _liveCallbackInfo;
        /// <summary>
        /// These two collections are created lazily and never replaced. Their contents are swapped
        /// with Clear and Add, so UI bindings stay attached to one instance.
        /// </summary>
        private ObservableCollection<mapValue> _liveCallbackInfoRecord;
        private ObservableCollection<mapValue> _crmRecord;
        private campaignInfo _campaignInfo;        
        private ICommand _answerLiveCallbackCommand;
        private ICommand _rejectLiveCallbackCommand;

        #endregion

        #endregion
                
        #region Constructor

        public LiveCallbackViewModel()
        {
            DisplayName = "LiveCallback";
        }

        /// <summary>
        /// _ctiUtils comes from MEF import, so composition must finish before this runs, or the
        /// subscription throws a NullReferenceException.
        /// </summary>
        public override void Initialize()            
        {
            _ctiUtils.LanvoVioEventReceived += new LanvoVioUtilities.LanvoVioEventHandler(ctiUtils_LanvoVioEventReceived);  
        }
                
        public override void Terminate()
        {
            // Removing a freshly built delegate works because C# matches delegates by target and
            // method, not by instance.
            _ctiUtils.LanvoVioEventReceived -= new LanvoVioUtilities.LanvoVioEventHandler(ctiUtils_LanvoVioEventReceived);
        }
        #endregion

        #region Properties

        [Import]
        internal LanvoVioUtilities _ctiUtils { get; set; }
        [Import]
        internal SoftphoneViewModel _softphoneViewModel { get; set; }

        /// <summary>
        /// MEF calls this once every import is set. Here it only logs.
        /// </summary>
        public void OnImportsSatisfied()
        {
            log.Debug("+++OnImportsSatisfied");
        }

        #endregion

        #region ILanvoVioModule Members

        /// <summary>
        /// Dynamic reads of members that are not known are logged and then report failure to the
        /// dynamic binder.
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


        #region LiveCallbackInfo

        /// <summary>
        /// The setter raises change notification on every assignment, even when the value is the
        /// same.
        /// </summary>
        public liveCallbackInfo LiveCallbackInfo
        {
            get { return _liveCallbackInfo; }
            set
            {
                _liveCallbackInfo = value;
                OnPropertyChanged(() => LiveCallbackInfo);    
            }
        }

        /// <summary>
        /// There is no setter. Callers and bindings always get the one lazily created instance.
        /// </summary>
        public ObservableCollection<mapValue> LiveCallbackInfoRecord
        {
            get
            {
                if (_liveCallbackInfoRecord == null)
                {
                    _liveCallbackInfoRecord = new ObservableCollection<mapValue>();
                }

                return _liveCallbackInfoRecord;
            }
        }

        public ObservableCollection<mapValue> CRMRecord
        {
            get
            {
                if (_crmRecord == null)
                {
                    _crmRecord = new ObservableCollection<mapValue>();
                }

                return _crmRecord;
            }
        }

        public campaignInfo CampaignInfo
        {
            get { return _campaignInfo; }
            set
            {
                _campaignInfo = value;
                OnPropertyChanged(() => CampaignInfo);
            }
        }
                
        #endregion

        #region Answer Live Callback Command

        /// <summary>
        /// The command is built on first access and cached. Its can-execute check ties it to
        /// whether an offer is active.
        /// </summary>
        public ICommand AnswerLiveCallbackCommand
        {
            get
            {
                if (_answerLiveCallbackCommand == null)
                    _answerLiveCallbackCommand = new RelayCommand(
                        param => AnswerLiveCallbackCommand_Executed(param),
                        param => AnswerLiveCallbackCommand_CanExecute()
                        );
                return _answerLiveCallbackCommand;
            }
        }

        bool AnswerLiveCallbackCommand_CanExecute()
        {
            return LiveCallbackInfo != null;
        }

        /// <summary>
        /// The command parameter is only logged. The bridge call takes no arguments, so nothing
        /// from LiveCallbackInfo is passed along.
        /// </summary>
        void AnswerLiveCallbackCommand_Executed(object state)
        {
            log.Info("AnswerLiveCallback - Executed: " + state);                               

            _ctiUtils.AgentBridgeClient.answerLiveCallback();
        }

        #endregion
        #region Reject Live Callback Command

        public ICommand RejectLiveCallbackCommand
        {
            get
            {
                if (_rejectLiveCallbackCommand == null)
                    _rejectLiveCallbackCommand = new RelayCommand(
                        param => RejectLiveCallbackCommand_Executed(param),
                        param => RejectLiveCallbackCommand_CanExecute()
                        );
                return _rejectLiveCallbackCommand;
            }
        }

        bool RejectLiveCallbackCommand_CanExecute()
        {
            return LiveCallbackInfo != null;
        }

        /// <summary>
        /// As with answer, the parameter is only logged, and no offer or session id is sent.
        /// </summary>
        void RejectLiveCallbackCommand_Executed(object state)
        {
            log.Info("RejectLiveCallback - Executed: " + state);

            _ctiUtils.AgentBridgeClient.rejectLiveCallback();
        }

        #endregion

        #region Methods

        #region Event Handling

        /// <summary>
        /// When called off the UI thread, the method re-posts itself asynchronously with the same
        /// event and returns. That second run passes CheckAccess and dispatches the event. This
        /// matters because the handlers change ObservableCollections bound to WPF, which must
        /// happen on the dispatcher thread.
        /// </summary>
        void ctiUtils_LanvoVioEventReceived(BelteRen.LanvoVio.@event evt)
        {
            if (!Application.Current.Dispatcher.CheckAccess())
            {
                Application.Current.Dispatcher.BeginInvoke(new LanvoVioUtilities.LanvoVioEventHandler(ctiUtils_LanvoVioEventReceived), evt);                
            }

            else
            {         
                // Once on the UI thread, DispatchEvent routes the event to the method on this
                // module whose LanvoVioEventHandler attribute names the event, so handler names
                // must match the event names exactly.
                _ctiUtils.DispatchEvent(evt, this);
            }	
        }

        [LanvoVioEventHandler("liveCallbackCRMRecordChanged")]
        public void liveCallbackCRMRecordChangedHandler(BelteRen.LanvoVio.@event evt) 
        {
            // The cast throws if an event of another type is routed here under this name.
            liveCallbackCRMRecordChanged recordChanged = (liveCallbackCRMRecordChanged)evt;
            log.Info("LiveCallback CRM Record Changed: Session Id[" + recordChanged.callSessionId + "]");

            // A null record array just leaves the CRM record empty.
            UpdateCRMRecord(recordChanged.@record);
        }

        [LanvoVioEventHandler("liveCallbackInitiating")]
        public void liveCallbackInitiatingHandler(BelteRen.LanvoVio.@event evt)
        {            
            liveCallbackInitiating initiating = (liveCallbackInitiating)evt;
            log.Info("Live Callback: Session Id[" + initiating.info.callSessionId + "]");

            // Order matters here. CampaignInfo must be set before UpdateLiveCallbackInfoRecord,
            // because that method reads it for the Campaign row. The module event fires last, so
            // listeners see state that is already filled in.
            LiveCallbackInfo = initiating.info;
            CampaignInfo = _ctiUtils.AgentBridgeClient.getCampaignInfo(initiating.info.campaignId);
            UpdateLiveCallbackInfoRecord(initiating.info);

            _softphoneViewModel.FireModuleEvent(this, new Five9ModuleEventArgs("LiveCallbackAvailable", evt));
        }

        [LanvoVioEventHandler("liveCallbackEnded")]
        public void liveCallbackEndedHandler(BelteRen.LanvoVio.@event evt) 
        {
            liveCallbackEnded ended = (liveCallbackEnded)evt;
            log.Info("LiveCallback Ended: Session Id[" + ended.callSessionId + "], OfferId[" + ended.offerId + "]");

            // Setting this to null disables both commands. CampaignInfo is not cleared and keeps
            // the last campaign until the next initiating event.
            LiveCallbackInfo = null;
            LiveCallbackInfoRecord.Clear();
            UpdateCRMRecord(null);

            _softphoneViewModel.FireModuleEvent(this, new Five9ModuleEventArgs("LiveCallbackEnded", evt));           
        }

        /// <summary>
        /// The method clears the collection, then adds items one at a time, so bound views get a
        /// reset followed by one add per item. A null or empty array leaves the collection empty.
        /// </summary>
        private void UpdateCRMRecord(mapValue[] mapValues)
        {
            CRMRecord.Clear();

            if (mapValues != null)
            {
                foreach (mapValue mapValue in mapValues)
                {
                    CRMRecord.Add(mapValue);
                }
            }
        }

        /// <summary>
        /// Rows are rebuilt in a fixed order: Callback Number, Number, Offer Id, an optional Skill
        /// Id, Campaign, and Transfer Module. With a skill id that is found there are 6 rows, and
        /// otherwise there are 5. A null info leaves the list empty.
        /// </summary>
        private void UpdateLiveCallbackInfoRecord(liveCallbackInfo info)
        {
            LiveCallbackInfoRecord.Clear();

            if (info != null)
            {
                //create mapValue below, set key and value then insert into _liveCallbackInfoRecord
                mapValue mapValue = null;
            
                // Callback Number
                mapValue = new mapValue();
                mapValue.key = "Callback Number";
                mapValue.value = info.callbackNumber;
                LiveCallbackInfoRecord.Add(mapValue);

                // Number
                mapValue = new mapValue();
                mapValue.key = "Number";
                mapValue.value = info.number;
                LiveCallbackInfoRecord.Add(mapValue);

                // Offer Id
                mapValue = new mapValue();
                mapValue.key = "Offer Id";
                // offerId is converted with ToString because row values are set as strings here.
                mapValue.value = info.offerId.ToString();
                LiveCallbackInfoRecord.Add(mapValue);

                // The skill row is added only when skillIdSpecified is true and getAllSkills
                // returns a skill with the same id. The row shows that skill's name. If no skill
                // matches, the row is left out. The full skill list is fetched on each initiating
                // event.
                if (info.skillIdSpecified) 
                {
                    mapValue = new mapValue();
                    mapValue.key = "Skill Id";

                    skillInfo[] skillList = _ctiUtils.AgentBridgeClient.getAllSkills();
                    foreach (skillInfo skillInfo in skillList)
                    {
                        if(skillInfo.skillId == info.skillId){
                            mapValue.value = skillInfo.name;
                            LiveCallbackInfoRecord.Add(mapValue);
                            break;
                        }
                    }
                }

                // Campaign
                mapValue = new mapValue();
                mapValue.key = "Campaign";

                // The Campaign row is always added. Its value stays unset when the campaign lookup
                // returned null.
                if(CampaignInfo != null) {
                    mapValue.value = CampaignInfo.name;
                }

                LiveCallbackInfoRecord.Add(mapValue);

                // Transfer Module
                mapValue = new mapValue();
                mapValue.key = "Transfer Module";
                mapValue.value = info.transferModule;
                LiveCallbackInfoRecord.Add(mapValue);
            }
        }

        #endregion
        #endregion
    }    
}
