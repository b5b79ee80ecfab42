using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Input;
using Five9CommonLib;
using BelteRen;
using BelteRen.Model;
using log4net;
using System.ComponentModel.Composition;
using BelteRen.LanvoVio;


namespace LanvoVio.PreviewCall
{
    /// <summary>
    /// Exported as the "PreviewCall" module: the preview record offered to the agent (its call
    /// info and CRM record), the commands that dial or skip it, the disposition the adapter waits
    /// for after a preview call, and the command that answers it.
    /// </summary>
    [ExportMetadata("Name", "PreviewCall")]
    [Export(typeof(ILanvoVioModule))]
    public class PreviewCallViewModel : BaseLanvoVioModule, IPartImportsSatisfiedNotification
    {
        private static readonly ILog log = LogManager.GetLogger(typeof(PreviewCallViewModel));

        #region Data

        #region Private Members

        private callInfo _callInfo;
        private bool _isPreviewCall;
        private long _previewWaitDispositionId;
        private readonly ObservableCollection<mapValue> _crmRecord = new ObservableCollection<mapValue>();
        private ICommand _continuePreviewCommand;
        private ICommand _makePreviewCallCommand;
        private ICommand _skipPreviewCallCommand;

        #endregion

        #endregion

        #region Constructor

        public PreviewCallViewModel()
        {
            DisplayName = "PreviewCall";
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

        #region Preview

        /// <summary>
        /// The preview offered, from previewInitiated until previewEnded; null otherwise.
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
        /// True while a preview is offered, dialled or waits for its disposition.
        /// </summary>
        public bool IsPreviewCall
        {
            get { return _isPreviewCall; }
            private set
            {
                _isPreviewCall = value;
                OnPropertyChanged(() => IsPreviewCall);
            }
        }

        /// <summary>
        /// The disposition the adapter gave with previewWaitDisposition, to be sent back with the
        /// agent's answer.
        /// </summary>
        public long PreviewWaitDispositionId
        {
            get { return _previewWaitDispositionId; }
            private set
            {
                _previewWaitDispositionId = value;
                OnPropertyChanged(() => PreviewWaitDispositionId);
            }
        }

        /// <summary>
        /// The CRM record of the preview; the instance is kept, each change replaces its rows.
        /// </summary>
        public ObservableCollection<mapValue> CRMRecord
        {
            get { return _crmRecord; }
        }

        #endregion

        #region Make and Skip Preview Call Commands

        /// <summary>
        /// Dials the number of the preview offered; previewCallInitiated follows.
        /// </summary>
        public ICommand MakePreviewCallCommand
        {
            get
            {
                if (_makePreviewCallCommand == null)
                    _makePreviewCallCommand = new RelayCommand(
                        param => MakePreviewCallCommand_Executed(param),
                        param => MakePreviewCallCommand_CanExecute(param)
                        );
                return _makePreviewCallCommand;
            }
        }

        bool MakePreviewCallCommand_CanExecute(object param)
        {
            return CallInfo != null;
        }

        void MakePreviewCallCommand_Executed(object param)
        {
            log.Info("MakePreviewCall - Executed: " + CallInfo.number);

            _ctiUtils.AgentBridgeClient.makePreviewCall(CallInfo.number);
        }

        /// <summary>
        /// Skips the preview offered; the parameter is the disposition to skip it with. previewEnded
        /// follows.
        /// </summary>
        public ICommand SkipPreviewCallCommand
        {
            get
            {
                if (_skipPreviewCallCommand == null)
                    _skipPreviewCallCommand = new RelayCommand(
                        param => SkipPreviewCallCommand_Executed(param),
                        param => SkipPreviewCallCommand_CanExecute(param)
                        );
                return _skipPreviewCallCommand;
            }
        }

        bool SkipPreviewCallCommand_CanExecute(object param)
        {
            return param is long;
        }

        void SkipPreviewCallCommand_Executed(object param)
        {
            log.Info("SkipPreviewCall - Executed: disposition " + param);

            _ctiUtils.AgentBridgeClient.skipPreviewCall((long)param);
        }

        #endregion

        #region Continue Preview Command

        public ICommand ContinuePreviewCommand
        {
            get
            {
                if (_continuePreviewCommand == null)
                    _continuePreviewCommand = new RelayCommand(
                        param => ContinuePreviewCommand_Executed(param),
                        param => ContinuePreviewCommand_CanExecute(param)
                        );
                return _continuePreviewCommand;
            }
        }

        bool ContinuePreviewCommand_CanExecute(object param)
        {
            return param is KeyValuePair<long, bool>;
        }

        /// <summary>
        /// The parameter is the disposition and whether to dial another number of the record.
        /// </summary>
        void ContinuePreviewCommand_Executed(object param)
        {
            var answer = (KeyValuePair<long, bool>)param;
            log.Info("ContinuePreview - Executed: disposition " + answer.Key + ", dial again " + answer.Value);

            _ctiUtils.AgentBridgeClient.continuePreview(answer.Key, answer.Value);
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

        [LanvoVioEventHandler("previewInitiated")]
        public void previewInitiatedHandler(BelteRen.LanvoVio.@event evt)
        {
            CallInfo = ((previewInitiated)evt).callinfo;
            IsPreviewCall = true;
            Raise("PreviewAvailable", evt);
        }

        // The record is offered again, to dial another of its numbers.
        [LanvoVioEventHandler("previewRenewed")]
        public void previewRenewedHandler(BelteRen.LanvoVio.@event evt)
        {
            Raise("PreviewAvailable", evt);
        }

        [LanvoVioEventHandler("previewCRMRecordChanged")]
        public void previewCRMRecordChangedHandler(BelteRen.LanvoVio.@event evt)
        {
            CRMRecord.Clear();
            foreach (mapValue value in ((previewCRMRecordChanged)evt).record ?? new mapValue[0])
            {
                CRMRecord.Add(value);
            }
        }

        [LanvoVioEventHandler("previewCallInitiated")]
        public void previewCallInitiatedHandler(BelteRen.LanvoVio.@event evt)
        {
            Raise("PreviewCallInitiated", evt);
        }

        [LanvoVioEventHandler("previewWaitDisposition")]
        public void previewWaitDispositionHandler(BelteRen.LanvoVio.@event evt)
        {
            PreviewWaitDispositionId = ((previewWaitDisposition)evt).dispositionId;
            Raise("PreviewDisposition", evt);
        }

        /// <summary>
        /// PreviewEnded is raised before the preview is cleared, so its handlers still see it.
        /// </summary>
        [LanvoVioEventHandler("previewEnded")]
        public void previewEndedHandler(BelteRen.LanvoVio.@event evt)
        {
            Raise("PreviewEnded", evt);

            CallInfo = null;
            IsPreviewCall = false;
            CRMRecord.Clear();
        }

        [LanvoVioEventHandler("endOfPreviewingFailed")]
        public void endOfPreviewingFailedHandler(BelteRen.LanvoVio.@event evt)
        {
            Raise("ErrorOccurred", evt);
        }

        private void Raise(string moduleEvent, object payload)
        {
            _softphoneViewModel.FireModuleEvent(this, new Five9ModuleEventArgs(moduleEvent, payload));
        }

        #endregion
        #endregion
    }
}
