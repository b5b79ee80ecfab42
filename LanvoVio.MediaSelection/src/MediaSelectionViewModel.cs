/*
 * Holds the agent's media ready state (call, voicemail, text) for the softphone as two stored
 * copies plus a list of checkboxes. A visible state and an actual state are set from outside
 * through ChangeVisibleReadyStateCommand and ChangeActualReadyStateCommand, while MediaSources is
 * the list the user edits. RefreshMediaSourcesCommand resets the checkboxes from the visible
 * state. SetReadyStateCommand reads the checkboxes and sends them through the imported utilities'
 * AgentBridgeClient, and the text commands tick or untick one box before sending. Initialize must
 * run before any state property or command is used, since both state fields stay null until then,
 * and incoming events are moved onto the WPF UI thread before being dispatched.
 */
using System.ComponentModel.Composition;
using System.Linq;
using Five9CommonLib;
using System.Windows.Input;

using BelteRen;
using BelteRen.LanvoVio;
using BelteRen.Model;
using System.Windows;

namespace LanvoVio.MediaSelection
{
    /// <summary>
    /// Exported to MEF under the module contract with the name MediaSelection, so the host finds it
    /// through its container and fills the two Import properties below.
    /// </summary>
    [Export(typeof(ILanvoVioModule))]
    [ExportMetadata("Name", "MediaSelection")]
    public class MediaSelectionViewModel : BaseLanvoVioModule, IPartImportsSatisfiedNotification
    {
        private static readonly log4net.ILog log = log4net.LogManager.GetLogger(typeof(MediaSelectionViewModel));
        /// <summary>
        /// These values are the ids of the items in MediaSources, by which MediaSource finds them:
        /// the voicemail item is there only with the permission, so positions differ.
        /// </summary>
        private enum READY_STATE { CALL, VOICEMAIL, TEXT };
        private const int CUSTOM_READY_STATE_ID = 4;

        /// <summary>
        /// The state last given by ChangeVisibleReadyStateCommand; RefreshMediaSourcesCommand
        /// resets the checkboxes to it and IsVisibleReadyStateChanged compares them with it.
        /// </summary>
        private readyStateValueCommon visibleReadyState;
        /// <summary>
        /// The state last given by ChangeActualReadyStateCommand; only SetTextReadyCommand and
        /// IsActualTextStateEnabled read it.
        /// </summary>
        private readyStateValueCommon actualReadyState;

        public MediaSelectionViewModel()
        {
            this.DisplayName = "MediaSelection";
        }

        public override void Initialize()
        {
            // Subscribes to the utilities' event stream, so MEF must already have filled _ctiUtils
            // when Initialize runs.
            this._ctiUtils.LanvoVioEventReceived += new BelteRen.LanvoVioUtilities.LanvoVioEventHandler(ctiUtils_LanvoVioEventReceived);
            // The visible state starts as ready for call only and the actual state as ready for
            // nothing. Until an actual state arrives, SetTextReadyCommand therefore sends even
            // when the text box is already ticked.
            this.visibleReadyState = new readyStateValueCommon { call = true, text = false, voicemail = false };
            this.actualReadyState = new readyStateValueCommon { call = false, text = false, voicemail = false };
        }

        public override void Terminate()
        {
        }

        /// <summary>
        /// This import will be populated by MEF using the host (softphone) container that imports a kind of LanvoVioUtilities
        /// </summary>
        [Import]
        internal LanvoVioUtilities _ctiUtils { get; set; }

        [Import]
        internal SoftphoneViewModel _softphoneViewModel { get; set; }

        /// <summary>
        /// Called by MEF once the Import properties are set; it only logs.
        /// </summary>
        public void OnImportsSatisfied()
        {
            log.Debug("+++OnImportsSatisfied");
        }

        /// <summary>
        /// A read of any dynamic member that does not exist is logged as an error and reported as
        /// unresolved by returning false with a null result.
        /// </summary>
        public override bool TryGetMember(System.Dynamic.GetMemberBinder binder, out object result)
        {
            log.Error("TryGetMember: " + binder.Name + " is an unknown member that is attempting to be accessed");
            result = null;
            return false;
        }

        /// <summary>
        /// A write to any dynamic member that does not exist is logged as an error and refused by
        /// returning false.
        /// </summary>
        public override bool TrySetMember(System.Dynamic.SetMemberBinder binder, object value)
        {
            log.Error("TrySetMember: " + binder.Name + " is an unknown member that is attempting to be accessed");
            return false;
        }

        private SelectionList<readyStateValue> _mediaSources;
        public SelectionList<readyStateValue> MediaSources
        {
            get
            {
                // The list is built once, on first read, and then kept. The voicemail permission
                // is checked only at that moment, and _softphoneViewModel with its Module and
                // Agent must be set by then.
                if (this._mediaSources == null)
                {
                    this._mediaSources = new SelectionList<readyStateValue>();
                    this._mediaSources.Add(new readyStateValue { id = (long)READY_STATE.CALL, name = "Ready for Call" });
                    // When AgentPermissions is null, the voicemail item is left out just as when
                    // the permission is denied, and the list holds only the call and text items.
                    if (_softphoneViewModel.Module.Agent.AgentPermissions != null && _softphoneViewModel.Module.Agent.AgentPermissions.canProcessVoicemail)
                    {
                        this._mediaSources.Add(new readyStateValue { id = (long)READY_STATE.VOICEMAIL, name = "Ready for Voicemail" });
                    }
                    this._mediaSources.Add(new readyStateValue { id = (long)READY_STATE.TEXT, name = "Ready for Text" });
                }
                return this._mediaSources;
            }
        }

        /// <summary>
        /// The item of a ready state; without it (no voicemail permission) a detached item, never
        /// ticked, that nothing shows.
        /// </summary>
        private SelectionItem<readyStateValue> MediaSource(READY_STATE state)
        {
            // Because of the fallback, callers can read and set IsSelected without a null check; a
            // write to the fallback item changes nothing that is shown or sent.
            return this.MediaSources.FirstOrDefault(source => source.Item.id == (long)state) ?? new SelectionItem<readyStateValue>(null);
        }

        public bool IsVisibleTextStateEnabled
        {
            get
            {
                return this.visibleReadyState.text;
            }
        }

        public bool IsActualTextStateEnabled
        {
            get
            {
                return this.actualReadyState.text;
            }
        }

        public bool IsVisibleReadyStateChanged
        {
            get
            {
                // Compares every checkbox with the visible state. Example: with the visible state
                // call=true, text=false, voicemail=false, the user ticks text, so the first test
                // differs and the result is true even though call and voicemail match.
                bool changed = (this.visibleReadyState.text != this.MediaSource(READY_STATE.TEXT).IsSelected) ||
                                   (this.visibleReadyState.voicemail != this.MediaSource(READY_STATE.VOICEMAIL).IsSelected) ||
                                   (this.visibleReadyState.call != this.MediaSource(READY_STATE.CALL).IsSelected);

                log.Info("ReadyStateChanged: " + changed.ToString());

                return changed;
            }
        }

        public readyStateValueCommon VisibleReadyState
        {
            get
            {
                // Returns a new object with the three flags copied, so a caller that changes it
                // does not change the held visible state.
                readyStateValueCommon visibleState = new readyStateValueCommon();
                visibleState.call = this.visibleReadyState.call;
                visibleState.text = this.visibleReadyState.text;
                visibleState.voicemail = this.visibleReadyState.voicemail;
                return visibleState;
            }
        }

        #region Quavanor Events handling
        /// <summary>
        /// Dispatch the received event to its handlers on the UI thread
        /// </summary>
        private void ctiUtils_LanvoVioEventReceived(BelteRen.LanvoVio.@event evt)
        {
            // CheckAccess is false when the event arrives on another thread. The method then posts
            // itself to the UI dispatcher with the same event and returns at once, and the later
            // UI-thread run takes the else branch.
            if (!Application.Current.Dispatcher.CheckAccess())
            {
                Application.Current.Dispatcher.BeginInvoke(new BelteRen.LanvoVioUtilities.LanvoVioEventHandler(this.ctiUtils_LanvoVioEventReceived), new object[] { evt });
            }
            else
            {
                // DispatchEvent routes the event to the methods on this object marked with a
                // matching LanvoVioEventHandler name.
                this._ctiUtils.DispatchEvent(evt, this);
            }
        }

        [LanvoVioEventHandler("loginProcessFinished")]
        public void loginProcessFinishedHandler(BelteRen.LanvoVio.@event evt)
        {
        }

        [LanvoVioEventHandler("logoutProcessFinished")]
        public void logoutProcessFinishedHandler(BelteRen.LanvoVio.@event evt)
        {
        }
        #endregion

        private ICommand _setReadyStateCommand;
        public ICommand SetReadyStateCommand
        {
            get
            {
                if (this._setReadyStateCommand == null)
                {
                    // Created on first read and cached, so every binding gets the same instance.
                    // The CanExecute delegate always returns true, so the command is never
                    // disabled; the other commands below follow the same pattern.
                    this._setReadyStateCommand = new RelayCommand(
                        param => this.SetReadyStateCommand_Executed(param),
                        param => this.SetReadyStateCommand_CanExecute()
                    );
                }

                return this._setReadyStateCommand;
            }
        }

        private bool SetReadyStateCommand_CanExecute()
        {
            return (true);
        }

        private void SetReadyStateCommand_Executed(object state)
        {
            // Reads all three checkboxes and sends them together, so the request always carries
            // the full set and not only the changed box. With no voicemail permission, the
            // voicemail flag comes from the detached item.
            readyStateValueCommon setState = new readyStateValueCommon
            {
                call = this.MediaSource(READY_STATE.CALL).IsSelected,
                voicemail = this.MediaSource(READY_STATE.VOICEMAIL).IsSelected,
                text = this.MediaSource(READY_STATE.TEXT).IsSelected
            };

            log.Info(string.Format("SetReadyState - Executed: call: {0}, vm: {1}, text: {2}", setState.call, setState.voicemail, setState.text));
            // Only sends through the bridge client; neither visibleReadyState nor actualReadyState
            // changes here, so both keep their values until the Change commands run.
            this._ctiUtils.AgentBridgeClient.updateReadyStateCommon(setState);
        }

        private ICommand _refreshMediaSourcesCommand;
        public ICommand RefreshMediaSourcesCommand
        {
            get
            {
                if (this._refreshMediaSourcesCommand == null)
                {
                    this._refreshMediaSourcesCommand = new RelayCommand(
                        param => this.RefreshMediaSourcesCommand_Executed(param),
                        param => this.RefreshMediaSourcesCommand_CanExecute()
                    );
                }

                return this._refreshMediaSourcesCommand;
            }
        }

        private bool RefreshMediaSourcesCommand_CanExecute()
        {
            return (true);
        }

        private void RefreshMediaSourcesCommand_Executed(object state)
        {
            log.Info("RefreshMediaSources - Executed: " + state);
            // Puts the checkboxes back to the visible state, undoing unsent user edits. With no
            // voicemail item, the voicemail write goes to a detached item and has no effect.
            this.MediaSource(READY_STATE.CALL).IsSelected = this.visibleReadyState.call;
            this.MediaSource(READY_STATE.VOICEMAIL).IsSelected = this.visibleReadyState.voicemail;
            this.MediaSource(READY_STATE.TEXT).IsSelected = this.visibleReadyState.text;
        }

        private ICommand _changeVisibleReadyStateCommand;
        public ICommand ChangeVisibleReadyStateCommand
        {
            get
            {
                if (this._changeVisibleReadyStateCommand == null)
                {
                    this._changeVisibleReadyStateCommand = new RelayCommand(
                        param => this.ChangeVisibleReadyStateCommand_Executed(param),
                        param => this.ChangeVisibleReadyStateCommand_CanExecute()
                    );
                }

                return this._changeVisibleReadyStateCommand;
            }
        }

        private bool ChangeVisibleReadyStateCommand_CanExecute()
        {
            return (true);
        }

        private void ChangeVisibleReadyStateCommand_Executed(object state)
        {
            log.Info("RefreshMediaSources - Executed: " + state);
            // A parameter of any other type, including null, is only logged and otherwise ignored.
            if (state is readyStateValueCommon)
            {
                readyStateValueCommon readyState = (readyStateValueCommon)state;
                log.Info(string.Format("ChangeVisibleReadyState, call: {0}, vm: {1}, text: {2}", readyState.call, readyState.voicemail, readyState.text));
                // The values are copied field by field into the held instance rather than keeping
                // the passed object.
                this.visibleReadyState.call = readyState.call;
                this.visibleReadyState.voicemail = readyState.voicemail;
                this.visibleReadyState.text = readyState.text;

                // Running the refresh afterwards makes the checkboxes match the new visible state.
                // IsVisibleReadyStateChanged then reads false, provided the voicemail flag agrees
                // with what the list can show.
                this.RefreshMediaSourcesCommand.Execute(null);
            }
        }

        private ICommand _changeActualReadyStateCommand;
        public ICommand ChangeActualReadyStateCommand
        {
            get
            {
                if (this._changeActualReadyStateCommand == null)
                {
                    this._changeActualReadyStateCommand = new RelayCommand(
                        param => this.ChangeActualReadyStateCommand_Executed(param),
                        param => this.ChangeActualReadyStateCommand_CanExecute()
                    );
                }

                return this._changeActualReadyStateCommand;
            }
        }

        private bool ChangeActualReadyStateCommand_CanExecute()
        {
            return (true);
        }

        private void ChangeActualReadyStateCommand_Executed(object state)
        {
            log.Info("RefreshMediaSources - Executed: " + state);
            if (state is readyStateValueCommon)
            {
                readyStateValueCommon readyState = (readyStateValueCommon)state;
                log.Info(string.Format("ChangeActualReadyState, call: {0}, vm: {1}, text: {2}", readyState.call, readyState.voicemail, readyState.text));
                // Unlike the visible state, the actual state is stored without touching the
                // checkboxes.
                this.actualReadyState.call = readyState.call;
                this.actualReadyState.voicemail = readyState.voicemail;
                this.actualReadyState.text = readyState.text;
            }
        }

        private ICommand _setTextReadyCommand;
        public ICommand SetTextReadyCommand
        {
            get
            {
                if (this._setTextReadyCommand == null)
                {
                    this._setTextReadyCommand = new RelayCommand(
                        param => this.SetTextReadyCommand_Executed(param),
                        param => this.SetTextReadyCommand_CanExecute()
                    );
                }

                return this._setTextReadyCommand;
            }
        }

        private bool SetTextReadyCommand_CanExecute()
        {
            return (true);
        }

        private void SetTextReadyCommand_Executed(object state)
        {
            log.Info("SetTextReady. Current state: " + MediaSource(READY_STATE.TEXT).IsSelected);
            // Sends when the box is unticked, or when it is ticked but the actual state says text
            // is not ready. Example: with the box ticked and actual text false, the test gives
            // false || true, so it ticks the box again (no change) and resends; with the box
            // ticked and actual text true, nothing is sent.
            if (!MediaSource(READY_STATE.TEXT).IsSelected || !actualReadyState.text)
            {
                MediaSource(READY_STATE.TEXT).IsSelected = true;
                // SetReadyStateCommand sends all three boxes, so any unsent edits to call or
                // voicemail go out as well.
                SetReadyStateCommand.Execute(null);
            }
        }

        private ICommand _setTextNotReadyCommand;
        public ICommand SetTextNotReadyCommand
        {
            get
            {
                if (this._setTextNotReadyCommand == null)
                {
                    this._setTextNotReadyCommand = new RelayCommand(
                        param => this.SetTextNotReadyCommand_Executed(param),
                        param => this.SetTextNotReadyCommand_CanExecute()
                    );
                }

                return this._setTextNotReadyCommand;
            }
        }

        private bool SetTextNotReadyCommand_CanExecute()
        {
            return (true);
        }

        private void SetTextNotReadyCommand_Executed(object state)
        {
            log.Info("SetTextNotReady. Current state: " + MediaSource(READY_STATE.TEXT).IsSelected);
            // Only the checkbox is tested here, not the actual state. If the box is already
            // unticked nothing is sent, even when the actual state still shows text ready.
            if (MediaSource(READY_STATE.TEXT).IsSelected)
            {
                MediaSource(READY_STATE.TEXT).IsSelected = false;
                SetReadyStateCommand.Execute(null);
            }
        }
    }

    /// <summary>
    /// Adds nothing to readyStateValue: it declares only an empty public constructor, so it behaves
    /// as the base type.
    /// </summary>
    public class ReadyStateValueEx : readyStateValue
    {
        public ReadyStateValueEx()
        {
        }
    }

}
