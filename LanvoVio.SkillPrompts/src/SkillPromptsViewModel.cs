/*
 * Keeps a list of skill prompts for the view and offers play, pause and stop commands that call
 * the agent bridge client. The host composes the class, sets both imported properties, then calls
 * Initialize. Initialize subscribes to CTI events and loads the prompts if the agent is already
 * logged in. Each incoming event is moved onto the UI thread, then handed to DispatchEvent, which
 * routes it by name to one of the attributed handlers below. Login success and prompt changes
 * reload the list, failure events are passed to the softphone view model as errors, and Terminate
 * removes the subscription.
 */
using System;
using System.Collections.ObjectModel;
using System.ComponentModel.Composition;
using System.Diagnostics;
using System.Dynamic;
using System.Linq.Expressions;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using Five9CommonLib;
using BelteRen;
using BelteRen.LanvoVio;
using BelteRen.Model;

namespace LanvoVio.SkillPrompts
{
    /// <summary>
    /// The export lets the composition container supply this class wherever an ILanvoVioModule is
    /// imported, and the Name metadata lets importers pick it out without creating it.
    /// </summary>
    [Export(typeof(ILanvoVioModule))]
    [ExportMetadata("Name", "SkillPrompts")]
    public class SkillPromptsViewModel : BaseLanvoVioModule, IPartImportsSatisfiedNotification
    {
        private static readonly log4net.ILog log = log4net.LogManager.GetLogger(typeof(SkillPromptsViewModel));

        /// <summary>
        /// Created lazily by the SkillPrompts getter and then kept, so views bound to it stay
        /// attached while UpdateSkillPrompts replaces its contents.
        /// </summary>
        private ObservableCollection<agentPromptValue> _skillPrompts;
        private agentPromptValue _selectedSkillPrompt;

        private ICommand _playSkillPromptCommand;
        private ICommand _pauseSkillPromptCommand;
        private ICommand _stopSkillPromptCommand;

        public SkillPromptsViewModel()
        {
            DisplayName = "SkillPrompts";
        }

        /// <summary>
        /// Subscribing comes before the logged-in check, so if the agent is not yet logged in, a
        /// later loginProcessFinished event still fills the list.
        /// </summary>
        public override void Initialize()
        {
            _ctiUtils.LanvoVioEventReceived += ctiUtils_LanvoVioEventReceived;             
            if (_softphoneViewModel.AgentBridgeStatus.loggedIn)
            {
                UpdateSkillPrompts(_ctiUtils.AgentBridgeClient.getSkillPrompts());
            }
        }

        public override void Terminate()
        {
            // Removing the handler stops the utilities object from holding this instance and
            // calling it after the module is shut down.
            _ctiUtils.LanvoVioEventReceived -= ctiUtils_LanvoVioEventReceived;
        }

        /// <summary>
        /// Set by the composition container after construction, so this is still null inside the
        /// constructor; Initialize depends on it being set.
        /// </summary>
        [Import]
        internal LanvoVioUtilities _ctiUtils { get; set; }

        [Import]
        internal SoftphoneViewModel _softphoneViewModel { get; set; }

        public void OnImportsSatisfied()
        {
            log.Debug("+++OnImportsSatisfied");
        }

        /// <summary>
        /// Gets whether skill prompts can be played
        /// prompts can only be played if the agent has permission to play prompts to the caller and is on a call
        /// </summary>
        public bool CanPlaySkillPrompts
        {
            get
            {

                // Declared dynamic, so canPlayPromptToCaller is resolved at run time, not checked
                // by the compiler; && short-circuits, so null permissions gives false without
                // touching that member.
                dynamic permissions = _softphoneViewModel.Module.Agent.AgentPermissions;
                return permissions != null && permissions.canPlayPromptToCaller && _softphoneViewModel.AgentBridgeStatus.onCall;
            }
            set
            {
                // The assigned value is discarded; assigning anything only raises a change notice
                // so bindings re-read the computed getter, e.g. setting false while permitted and
                // on a call still reads back true.
                OnPropertyChanged(() => CanPlaySkillPrompts);
            }
        }

        public ObservableCollection<agentPromptValue> SkillPrompts
        {
            get
            {
                if (_skillPrompts == null)
                {
                    _skillPrompts = new ObservableCollection<agentPromptValue>();
                }

                return _skillPrompts;
            }
        }

 
        public agentPromptValue SelectedSkillPrompt
        {
            get
            {
                return this._selectedSkillPrompt;
            }
            set
            {
                this._selectedSkillPrompt = value;
                // Raises the notice even when the same prompt is assigned again.
                OnPropertyChanged(() => SelectedSkillPrompt);
            }
        }

        #region PlaySkillPromptCommand

        public ICommand PlaySkillPromptCommand
        {
            get
            {
                if (this._playSkillPromptCommand == null)
                {
                    // Created once and cached, so every binding gets the same command; its
                    // can-execute test always returns true.
                    this._playSkillPromptCommand = new RelayCommand(param => this.PlaySkillPromptCommand_Executed(param), param => this.PlaySkillPromptCommand_CanExecute());

                }

                return this._playSkillPromptCommand;
            }
        }

        private bool PlaySkillPromptCommand_CanExecute()
        {
            return true;
        }

        private void PlaySkillPromptCommand_Executed(object state)
        {
            log.Info("PlaySkillPrompt - Executed: " + state);

            // -1 marks that no prompt was resolved. A boxed long is used as is, a prompt object
            // gives its id, and null falls back to the selection. Any other type leaves -1: a
            // boxed int 5 fails the long test, so nothing plays.
            long promptID = -1;

            if (state is long)
            {
                promptID = (long)state;
            }
            else if (state is agentPromptValue)
            {
                promptID = ((agentPromptValue)state).id;
            }
            else if (state == null && SelectedSkillPrompt != null)
            {
                promptID = SelectedSkillPrompt.id;
            }

            // A prompt whose id is -1 is skipped the same way as an unresolved one.
            if(promptID != -1)
            {
                _ctiUtils.AgentBridgeClient.playSkillPrompt(promptID);
            }
       }
        #endregion

        #region PauseSkillPromptCommand

        public ICommand PauseSkillPromptCommand
        {
            get
            {
                if (this._pauseSkillPromptCommand == null)
                {
                    this._pauseSkillPromptCommand = new RelayCommand(param => this.PauseSkillPromptCommand_Executed(param), param => this.PauseSkillPromptCommand_CanExecute());

                }

                return this._pauseSkillPromptCommand;
            }
        }

        private bool PauseSkillPromptCommand_CanExecute()
        {
            return true;
        }

        private void PauseSkillPromptCommand_Executed(object state)
        {
            log.Info("PauseSkillPrompt - Executed: " + state);

            // No prompt id is passed; the command parameter is only logged.
            _ctiUtils.AgentBridgeClient.pauseSkillPrompt();

        }
        #endregion

        #region StopSkillPromptCommand

        public ICommand StopSkillPromptCommand
        {
            get
            {
                if (this._stopSkillPromptCommand == null)
                {
                    this._stopSkillPromptCommand = new RelayCommand(param => this.StopSkillPromptCommand_Executed(param), param => this.StopSkillPromptCommand_CanExecute());

                }

                return this._stopSkillPromptCommand;
            }
        }

        private bool StopSkillPromptCommand_CanExecute()
        {
            return true;
        }

        private void StopSkillPromptCommand_Executed(object state)
        {
            log.Info("StopSkillPrompt - Executed: " + state);

            // Like pause, this sends no id and only logs the parameter.
            _ctiUtils.AgentBridgeClient.stopSkillPrompt();

        }
        #endregion

        #region CTI Event Handlers

        private void ctiUtils_LanvoVioEventReceived(@event evt)
        {
            // The event may arrive on a worker thread; the bound collection must be changed on the
            // UI thread. BeginInvoke queues this same method with the same event and returns at
            // once; on the second pass CheckAccess is true.
            if (!Application.Current.Dispatcher.CheckAccess())
            {
                Application.Current.Dispatcher.BeginInvoke(new LanvoVioUtilities.LanvoVioEventHandler(ctiUtils_LanvoVioEventReceived), new Object[] { evt });
                return;
            }

            // DispatchEvent passes this instance so the utility can route the event to the method
            // whose LanvoVioEventHandlerAttribute name matches the event.
            _ctiUtils.DispatchEvent(evt, this);
        }

        [LanvoVioEventHandlerAttribute("loginProcessFinished")]
        public void loginProcessFinishedHandler(@event evt)
        {
            // A direct cast, so it throws if an event of another type is routed here under this
            // name.
            var loginProcessFinishedEvent = (loginProcessFinished)evt;

            // A failed login leaves the current list unchanged.
            if(loginProcessFinishedEvent.successfull)
            {
                UpdateSkillPrompts(_ctiUtils.AgentBridgeClient.getSkillPrompts());
            }

        }

        [LanvoVioEventHandlerAttribute("skillPromptsChanged")]
        public void skillPromptsChangedHandler(@event evt)
        {
            log.Info("Skill Prompts Changed");
            // Reloads the whole list rather than applying just the change.
            UpdateSkillPrompts(_ctiUtils.AgentBridgeClient.getSkillPrompts());
        }

        [LanvoVioEventHandlerAttribute("skillPromptsPermissionChanged")]
        public void skillPromptsPermissionChangedHandler(@event evt)
        {
            // Only logged; nothing in this class is refreshed here.
            log.Info("Skill Prompts Permission Changed");
        }

        [LanvoVioEventHandlerAttribute("skillPromptPlayFailed")]
        public void skillPromptPlayFailedHandler(@event evt)
        {
            log.Info("Skill Prompt Play Failed");
            // Passes the original event as the payload of an "ErrorOccurred" module event, so the
            // softphone view model's listeners decide how to report it.
            _softphoneViewModel.FireModuleEvent(this, new Five9ModuleEventArgs("ErrorOccurred", evt));

        }

        [LanvoVioEventHandlerAttribute("skillPromptPauseFailed")]
        public void skillPromptPauseFailedHandler(@event evt)
        {
            log.Info("Skill Prompt Pause Failed");
            _softphoneViewModel.FireModuleEvent(this, new Five9ModuleEventArgs("ErrorOccurred", evt));

        }

        [LanvoVioEventHandlerAttribute("skillPromptStopFailed")]
        public void skillPromptStopFailedHandler(@event evt)
        {
            log.Info("Skill Prompt Stop Failed");
            _softphoneViewModel.FireModuleEvent(this, new Five9ModuleEventArgs("ErrorOccurred", evt));
        }

        [LanvoVioEventHandlerAttribute("skillPromptDownloadProgress")]
        public void skillPromptDownloadProgressHandler(@event evt)
        {
            // Progress, cancel and finished download events are only logged.
            log.Info("Skill Prompt Download Progress");
        }

        [LanvoVioEventHandlerAttribute("skillPromptDownloadCancelled")]
        public void skillPromptDownloadCancelledHandler(@event evt)
        {
            log.Info("Skill Prompt Download Cancelled");
        }

        [LanvoVioEventHandlerAttribute("skillPromptDownloadFailed")]
        public void skillPromptDownloadFailedHandler(@event evt)
        {
            log.Info("Skill Prompt DownloadFailed");
            // Reported in the same way as the play, pause and stop failures.
            _softphoneViewModel.FireModuleEvent(this, new Five9ModuleEventArgs("ErrorOccurred", evt));
        }

        [LanvoVioEventHandlerAttribute("skillPromptDownloaded")]
        public void skillPromptDownloadedHandler(@event evt)
        {
            log.Info("Skill Prompt Downloaded");
        }

        #endregion

        #region Helper Methods



        /// <summary>
        /// Clearing raises one reset notice and each Add raises its own, e.g. three prompts give
        /// one reset then three adds; a null array leaves the list empty.
        /// </summary>
        private void UpdateSkillPrompts(BelteRen.LanvoVio.agentPromptValue[] skillPrompts)
        {
            // Clear the existing list of skillPrompt and re-populate it with the available skillPrompts
            SkillPrompts.Clear();

            if (skillPrompts != null)
            {
                foreach (var skillPrompt in skillPrompts)
                {
                    SkillPrompts.Add(skillPrompt);
                }
            }
        }

        #endregion

        #region Overridden Dynamic Data Functionality

        public override bool TryGetMember(GetMemberBinder binder, out object result)
        {
            // Reached only for member names the class does not declare. Returning false leaves the
            // outcome to the caller's binder, which in C# means a run-time binding error.
            log.Error("TryGetMember: " + binder.Name + " is an unknown member that is attempting to be accessed");
            result = null;
            return false;
        }

        /// <summary>
        /// this method handles when an attempt is made to set a member that does not exist
        /// </summary>
        public override bool TrySetMember(SetMemberBinder binder, object value)
        {
            // Like TryGetMember: the value is dropped, and returning false leaves the failure to
            // the caller's binder.
            log.Error("TrySetMember: " + binder.Name + " is an unknown member that is attempting to be accessed");
            return false;
        }

        #endregion
    }
}
