/*
 * Lists the agent's personal voicemail recordings and plays, stops, saves or removes the selected
 * one through the agent bridge client. After a successful login the list is requested, and the
 * reply event clears and refills Recordings on the UI thread. Play, save and remove all act on
 * SelectedRecording and are enabled only while it is set; save also needs a non-empty path as its
 * parameter. Remove clears the selection and leaves the list to be replaced by the next
 * recordingsReceived.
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


namespace LanvoVio.PersonalVoicemail
{
    [ExportMetadata("Name", "PersonalVoicemail")]
    [Export(typeof(ILanvoVioModule))]
    public class PersonalVoicemailViewModel : BaseLanvoVioModule, IPartImportsSatisfiedNotification
    {
        private static readonly ILog log = LogManager.GetLogger(typeof(PersonalVoicemailViewModel));

        #region Data

        /// <summary>
        /// One collection for the module's lifetime; it is refreshed in place so bound views keep
        /// their source.
        /// </summary>
        private readonly ObservableCollection<recordingInfo> _recordings = new ObservableCollection<recordingInfo>();
        /// <summary>
        /// Null until the view picks a recording, and null again after a removal.
        /// </summary>
        private recordingInfo _selectedRecording;
        private ICommand _playRecordingCommand;
        private ICommand _stopRecordingCommand;
        private ICommand _saveRecordingCommand;
        private ICommand _removeRecordingCommand;

        #endregion

        #region Constructor

        public PersonalVoicemailViewModel()
        {
            DisplayName = "PersonalVoicemail";
        }

        public override void Initialize()
        {
            // Needs the imports to be satisfied first, because it reads _ctiUtils.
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
        /// The agent's personal voicemail recordings, as the adapter last sent them.
        /// </summary>
        public ObservableCollection<recordingInfo> Recordings
        {
            get { return _recordings; }
        }

        /// <summary>
        /// The recording that play, save and remove act on.
        /// </summary>
        public recordingInfo SelectedRecording
        {
            get { return _selectedRecording; }
            // Raises change notification on every set, even to the same value, so views watching
            // SelectedRecording re-evaluate.
            set
            {
                _selectedRecording = value;
                OnPropertyChanged(() => SelectedRecording);
            }
        }

        #endregion

        #region ILanvoVioModule Members

        /// <summary>
        /// Unknown dynamic member access is logged and then fails, since false is returned.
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

        #region Recording Commands

        public ICommand PlayRecordingCommand
        {
            get
            {
                // Cached after first read; enabled only while a recording is selected.
                if (_playRecordingCommand == null)
                    _playRecordingCommand = new RelayCommand(
                        param => PlayRecordingCommand_Executed(param),
                        param => RecordingCommand_CanExecute()
                        );
                return _playRecordingCommand;
            }
        }

        public ICommand StopRecordingCommand
        {
            get
            {
                // Built with no can-execute predicate, and its handler reads no selection, so
                // stopping playback does not depend on what is selected.
                if (_stopRecordingCommand == null)
                    _stopRecordingCommand = new RelayCommand(
                        param => StopRecordingCommand_Executed(param),
                        null
                        );
                return _stopRecordingCommand;
            }
        }

        /// <summary>
        /// The command parameter is the path to save the selected recording to.
        /// </summary>
        public ICommand SaveRecordingCommand
        {
            get
            {
                if (_saveRecordingCommand == null)
                    _saveRecordingCommand = new RelayCommand(
                        param => SaveRecordingCommand_Executed(param),
                        param => RecordingCommand_CanExecute() && !string.IsNullOrEmpty(param as string)
                        );
                return _saveRecordingCommand;
            }
        }

        public ICommand RemoveRecordingCommand
        {
            get
            {
                if (_removeRecordingCommand == null)
                    _removeRecordingCommand = new RelayCommand(
                        param => RemoveRecordingCommand_Executed(param),
                        param => RecordingCommand_CanExecute()
                        );
                return _removeRecordingCommand;
            }
        }

        bool RecordingCommand_CanExecute()
        {
            return SelectedRecording != null;
        }

        void PlayRecordingCommand_Executed(object state)
        {
            // Relies on CanExecute having held; with no selection, SelectedRecording.id would
            // throw here.
            log.Info("PlayRecording - Executed: " + SelectedRecording.id);
            _ctiUtils.AgentBridgeClient.playRecording(SelectedRecording.id);
        }

        void StopRecordingCommand_Executed(object state)
        {
            log.Info("StopRecording - Executed");
            _ctiUtils.AgentBridgeClient.stopPlayingRecording();
        }

        /// <summary>
        /// RecordingSaved carries the path and fires as soon as saveRecording returns.
        /// </summary>
        void SaveRecordingCommand_Executed(object state)
        {
            string path = (string)state;
            log.Info("SaveRecording - Executed: " + SelectedRecording.id + " to " + path);
            _ctiUtils.AgentBridgeClient.saveRecording(SelectedRecording.id, path);
            _softphoneViewModel.FireModuleEvent(this, new Five9ModuleEventArgs("RecordingSaved", path));
        }

        /// <summary>
        /// The adapter sends the list anew once the recording is gone.
        /// </summary>
        void RemoveRecordingCommand_Executed(object state)
        {
            log.Info("RemoveRecording - Executed: " + SelectedRecording.id);
            _ctiUtils.AgentBridgeClient.removeRecording(SelectedRecording.id);
            // Clearing the selection disables play, save and remove until a new pick, so the id
            // just removed is not acted on again.
            SelectedRecording = null;
        }

        #endregion

        #region Event Handling

        void ctiUtils_LanvoVioEventReceived(BelteRen.LanvoVio.@event evt)
        {
            // Re-queued on the UI dispatcher when raised elsewhere, so Recordings is only changed
            // on the UI thread.
            if (!Application.Current.Dispatcher.CheckAccess())
            {
                Application.Current.Dispatcher.BeginInvoke(new LanvoVioUtilities.LanvoVioEventHandler(ctiUtils_LanvoVioEventReceived), evt);
            }
            else
            {
                _ctiUtils.DispatchEvent(evt, this);
            }
        }

        /// <summary>
        /// After a login the recordings are asked for; they come back in recordingsReceived.
        /// </summary>
        [LanvoVioEventHandler("loginProcessFinished")]
        public void loginProcessFinishedHandler(BelteRen.LanvoVio.@event evt)
        {
            // A failed login requests nothing and leaves the list as it was.
            if (((loginProcessFinished)evt).successfull)
                _ctiUtils.AgentBridgeClient.requestRecordings();
        }

        [LanvoVioEventHandler("recordingsReceived")]
        public void recordingsReceivedHandler(BelteRen.LanvoVio.@event evt)
        {
            // Cleared first, so each reply replaces the whole list, and a null array leaves it
            // empty. Items are added one by one, each raising its own collection change.
            // SelectedRecording is not touched here.
            Recordings.Clear();
            recordingInfo[] recordings = ((recordingsReceived)evt).recordings;
            if (recordings != null)
            {
                foreach (recordingInfo recording in recordings)
                    Recordings.Add(recording);
            }
        }

        #endregion
    }
}
