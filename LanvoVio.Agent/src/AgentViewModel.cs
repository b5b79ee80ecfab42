using System;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.Linq;
using System.Windows;
using System.Windows.Input;
using Five9CommonLib;
using BelteRen;
using BelteRen.Model;
using BelteRen.LanvoVio;
using LanvoVio.MediaSelection;
using log4net;

namespace LanvoVio.Agent
{
    /// <summary>
    /// Exported to the host as the "Agent" module. It logs the agent in and out, holds what the
    /// adapter tells about the agent (permissions, skills, reason codes, the current state) and
    /// sets the agent ready or not ready.
    /// </summary>
    [ExportMetadata("Name", "Agent")]
    [Export(typeof(ILanvoVioModule))]
    public class AgentViewModel : BaseLanvoVioModule, IPartImportsSatisfiedNotification
    {
        private static readonly ILog log = LogManager.GetLogger(typeof(AgentViewModel));

        /// <summary>
        /// The ready states the state list offers. Ids 0 and 1 are the ready states (the station
        /// cannot restart in them); 3 is not ready, which the media selection always re-applies;
        /// 4, the media selection's custom ready state, is ready for the media the agent ticks there.
        /// </summary>
        private static readonly readyStateValue ReadyState = new readyStateValue { id = 0L, name = "Ready" };
        private static readonly readyStateValue CustomReadyState = new ReadyStateValueEx { id = 4L, name = "Ready (Custom)" };
        private static readonly readyStateValue NotReadyState = new readyStateValue { id = 3L, name = "Not Ready" };

        private userInfo _userInfo;
        private agentPermission _agentPermissions;
        private readonly SelectionList<skillInfo> _skills = new SelectionList<skillInfo>();
        private readonly SelectionList<reasonCodeValue> _logoutReasonCodes = new SelectionList<reasonCodeValue>();
        private readonly SelectionList<object> _agentStates = new SelectionList<object>();
        private reasonCodeValue _selectedLogoutReasonCode;
        private readyStateValue _selectedReadyState;
        private string _currentAgentState = String.Empty;
        private bool _isLoggedIn;
        private bool _isLoggingOut;
        private bool _canLogIn;
        private bool _forceLogout;

        private ICommand _loginCommand;
        private ICommand _logoutCommand;
        private ICommand _setAgentStateCommand;
        private ICommand _setActiveSkillsCommand;
        private ICommand _selectAllSkillsCommand;
        private ICommand _changePasswordCommand;

        public AgentViewModel()
        {
            DisplayName = "Agent";
        }

        /// <summary>
        /// An agent already logged in when the module starts missed loginProcessFinished, so what
        /// it brings is read here.
        /// </summary>
        public override void Initialize()
        {
            _ctiUtils.LanvoVioEventReceived += new LanvoVioUtilities.LanvoVioEventHandler(ctiUtils_LanvoVioEventReceived);

            if (_softphoneViewModel.AgentBridgeStatus.loggedIn)
            {
                LoadAgent();
            }
            CanLogIn = !IsLoggedIn;
        }

        public override void Terminate()
        {
        }

        [Import]
        internal LanvoVioUtilities _ctiUtils { get; set; }

        [Import]
        internal SoftphoneViewModel _softphoneViewModel { get; set; }

        public void OnImportsSatisfied()
        {
            log.Debug("+++OnImportsSatisfied");
        }

        /// <summary>
        /// Unknown dynamic member reads are logged and fail at the caller.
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

        #region Properties

        /// <summary>
        /// Credentials and station, filled by the login dialog; LoginCommand sends them.
        /// </summary>
        public string UserName { get; set; }
        public string Password { get; set; }
        public string StationId { get; set; }
        public string StationType { get; set; }

        public userInfo UserInfo
        {
            get { return _userInfo; }
            set
            {
                _userInfo = value;
                OnPropertyChanged(() => UserInfo);
            }
        }

        public agentPermission AgentPermissions
        {
            get { return _agentPermissions; }
            set
            {
                _agentPermissions = value;
                OnPropertyChanged(() => AgentPermissions);
            }
        }

        /// <summary>
        /// The agent's skills; the ticked ones are those SetActiveSkillsCommand activates.
        /// </summary>
        public SelectionList<skillInfo> Skills
        {
            get { return _skills; }
        }

        public SelectionList<reasonCodeValue> LogoutReasonCodes
        {
            get { return _logoutReasonCodes; }
        }

        /// <summary>
        /// The states the media bar offers: the ready states, then one not-ready state per reason code.
        /// </summary>
        public SelectionList<object> AgentStates
        {
            get { return _agentStates; }
        }

        public reasonCodeValue SelectedLogoutReasonCode
        {
            get { return _selectedLogoutReasonCode; }
            set
            {
                _selectedLogoutReasonCode = value;
                OnPropertyChanged(() => SelectedLogoutReasonCode);
            }
        }

        /// <summary>
        /// The agent's present state as a ready state: the not-ready state while not ready, null
        /// while logged out.
        /// </summary>
        public readyStateValue SelectedReadyState
        {
            get { return _selectedReadyState; }
            set
            {
                _selectedReadyState = value;
                OnPropertyChanged(() => SelectedReadyState);
            }
        }

        /// <summary>
        /// The name of the present state (the reason code's while not ready), empty while logged out.
        /// </summary>
        public string CurrentAgentState
        {
            get { return _currentAgentState; }
            set
            {
                _currentAgentState = value;
                OnPropertyChanged(() => CurrentAgentState);
            }
        }

        public bool IsLoggedIn
        {
            get { return _isLoggedIn; }
            set
            {
                _isLoggedIn = value;
                OnPropertyChanged(() => IsLoggedIn);
            }
        }

        public bool IsLoggingOut
        {
            get { return _isLoggingOut; }
            set
            {
                _isLoggingOut = value;
                OnPropertyChanged(() => IsLoggingOut);
            }
        }

        public bool CanLogIn
        {
            get { return _canLogIn; }
            set
            {
                _canLogIn = value;
                OnPropertyChanged(() => CanLogIn);
            }
        }

        /// <summary>
        /// Set when the agent agrees to end a session held elsewhere; the next login takes it over.
        /// </summary>
        public bool ForceLogout
        {
            get { return _forceLogout; }
            set
            {
                _forceLogout = value;
                OnPropertyChanged(() => ForceLogout);
            }
        }

        #endregion

        #region Commands

        public ICommand LoginCommand
        {
            get { return _loginCommand ?? (_loginCommand = new RelayCommand(param => LoginCommand_Executed(param), param => LoginCommand_CanExecute())); }
        }

        private bool LoginCommand_CanExecute()
        {
            return CanLogIn;
        }

        /// <summary>
        /// Sends the credentials and station; the parameter is only logged. The outcome arrives as
        /// loginProcessFinished.
        /// </summary>
        private void LoginCommand_Executed(object state)
        {
            log.Info("Login - Executed: " + state);
            CanLogIn = false;
            _softphoneViewModel.FireModuleEvent(this, new Five9ModuleEventArgs("LoginStarted", null));
            _ctiUtils.AgentBridgeClient.loginAsync2(UserName, Password, StationId, StationType, ForceLogout);
        }

        public ICommand LogoutCommand
        {
            get { return _logoutCommand ?? (_logoutCommand = new RelayCommand(param => LogoutCommand_Executed(param), param => LogoutCommand_CanExecute())); }
        }

        private bool LogoutCommand_CanExecute()
        {
            return IsLoggedIn && !IsLoggingOut;
        }

        /// <summary>
        /// The parameter is the logout reason code, or its id; 0 or null logs out with no reason.
        /// </summary>
        private void LogoutCommand_Executed(object state)
        {
            log.Info("Logout - Executed: " + state);
            long reasonId = 0L;
            if (state is reasonCodeValue)
            {
                reasonId = ((reasonCodeValue)state).id;
            }
            else if (state is long)
            {
                reasonId = (long)state;
            }

            _softphoneViewModel.FireModuleEvent(this, new Five9ModuleEventArgs("LogoutInit", state));
            IsLoggingOut = true;
            _ctiUtils.AgentBridgeClient.logout(reasonId);
            _softphoneViewModel.FireModuleEvent(this, new Five9ModuleEventArgs("LogoutStarted", state));
        }

        public ICommand SetAgentStateCommand
        {
            get { return _setAgentStateCommand ?? (_setAgentStateCommand = new RelayCommand(param => SetAgentStateCommand_Executed(param), param => SetAgentStateCommand_CanExecute())); }
        }

        private bool SetAgentStateCommand_CanExecute()
        {
            return IsLoggedIn;
        }

        /// <summary>
        /// A ready state sets the agent ready, a reason code not ready. A ready state of a derived
        /// kind (the media bar's ReadyStateValueEx) stands for a choice of media, which the media
        /// selection makes: it is handed on as SetAgentStateEx. The adapter confirms with
        /// readyStateChanged.
        /// </summary>
        private void SetAgentStateCommand_Executed(object state)
        {
            log.Info("SetAgentState - Executed: " + state);
            if (state is readyStateValue)
            {
                if (state.GetType() != typeof(readyStateValue))
                {
                    _softphoneViewModel.FireModuleEvent(this, new Five9ModuleEventArgs("SetAgentStateEx", state));
                    return;
                }
                _ctiUtils.AgentBridgeClient.setReadyState(((readyStateValue)state).id);
            }
            else if (state is reasonCodeValue)
            {
                _ctiUtils.AgentBridgeClient.setNotReadyState(((reasonCodeValue)state).id);
            }
        }

        public ICommand SetActiveSkillsCommand
        {
            get { return _setActiveSkillsCommand ?? (_setActiveSkillsCommand = new RelayCommand(param => SetActiveSkillsCommand_Executed(param), param => true)); }
        }

        /// <summary>
        /// Activates the ticked skills; the parameter is only logged.
        /// </summary>
        private void SetActiveSkillsCommand_Executed(object state)
        {
            log.Info("SetActiveSkills - Executed: " + state);
            _ctiUtils.AgentBridgeClient.setActiveSkills(Skills.Where(skill => skill.IsSelected).Select(skill => (long?)skill.Item.skillId).ToArray());
        }

        public ICommand SelectAllSkillsCommand
        {
            get { return _selectAllSkillsCommand ?? (_selectAllSkillsCommand = new RelayCommand(param => SelectAllSkillsCommand_Executed(param), param => true)); }
        }

        /// <summary>
        /// Ticks every skill; nothing is sent until SetActiveSkillsCommand.
        /// </summary>
        private void SelectAllSkillsCommand_Executed(object state)
        {
            log.Info("SelectAllSkills - Executed: " + state);
            foreach (SelectionItem<skillInfo> skill in Skills)
            {
                skill.IsSelected = true;
            }
        }

        public ICommand ChangePasswordCommand
        {
            get { return _changePasswordCommand ?? (_changePasswordCommand = new RelayCommand(param => ChangePasswordCommand_Executed(param), param => true)); }
        }

        /// <summary>
        /// The new password is the parameter, or Password when the parameter is null.
        /// </summary>
        private void ChangePasswordCommand_Executed(object state)
        {
            log.Info("ChangePassword - Executed");
            _ctiUtils.AgentBridgeClient.changePassword((state as string) ?? Password);
        }

        #endregion

        #region Event Handling

        /// <summary>
        /// Reads what a logged-in agent has: user, permissions, skills, reason codes and states.
        /// </summary>
        private void LoadAgent()
        {
            UserInfo = _ctiUtils.AgentBridgeClient.getSelfInfo();
            AgentPermissions = _ctiUtils.AgentBridgeClient.getAgentPermissions();
            Fill(Skills, _ctiUtils.AgentBridgeClient.getAvailableSkills());
            Fill(LogoutReasonCodes, _ctiUtils.AgentBridgeClient.getReasonCodes());
            Fill(AgentStates, new object[] { ReadyState, CustomReadyState }.Concat(_ctiUtils.AgentBridgeClient.getNotReadyReasonCodes() ?? new reasonCodeValue[0]));
            IsLoggedIn = true;
        }

        /// <summary>
        /// Refills the list in place, so bindings to it stay attached; an empty SOAP array may come
        /// as null.
        /// </summary>
        private static void Fill<T>(SelectionList<T> list, IEnumerable<T> items)
        {
            list.Clear();
            foreach (T item in items ?? new T[0])
            {
                list.Add(item);
            }
        }

        void ctiUtils_LanvoVioEventReceived(BelteRen.LanvoVio.@event evt)
        {
            // Events arrive off the UI thread; the handler re-posts itself to the dispatcher so
            // bound properties and lists change on the thread that owns the controls.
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
        /// A successful login loads the agent and asks for the skills to work in; a failed one
        /// lets the agent try again. Either way a forced login is over.
        /// </summary>
        [LanvoVioEventHandler("loginProcessFinished")]
        public void loginProcessFinishedHandler(BelteRen.LanvoVio.@event evt)
        {
            loginProcessFinished finished = (loginProcessFinished)evt;
            log.Info("Login Process Finished: Success[" + finished.successfull + "]");

            ForceLogout = false;
            if (finished.successfull)
            {
                LoadAgent();
            }
            CanLogIn = !finished.successfull;

            _softphoneViewModel.FireModuleEvent(this, new Five9ModuleEventArgs("LoginFinished", evt));
            if (finished.successfull)
            {
                _softphoneViewModel.FireModuleEvent(this, new Five9ModuleEventArgs("SkillsChanged", null));
            }
        }

        /// <summary>
        /// After a logout the agent is offered the login again.
        /// </summary>
        [LanvoVioEventHandler("logoutProcessFinished")]
        public void logoutProcessFinishedHandler(BelteRen.LanvoVio.@event evt)
        {
            log.Info("Logout Process Finished");
            IsLoggedIn = false;
            IsLoggingOut = false;
            CanLogIn = true;
            SelectedReadyState = null;
            CurrentAgentState = String.Empty;

            _softphoneViewModel.FireModuleEvent(this, new Five9ModuleEventArgs("LogoutFinished", evt));
            _softphoneViewModel.FireModuleEvent(this, new Five9ModuleEventArgs("LoginInit", null));
        }

        /// <summary>
        /// The adapter's ready state is named from the state list by its id; a not-ready state
        /// carries its reason code.
        /// </summary>
        [LanvoVioEventHandler("readyStateChanged")]
        public void readyStateChangedHandler(BelteRen.LanvoVio.@event evt)
        {
            readyStateChanged changed = (readyStateChanged)evt;
            if (changed.reason != null)
            {
                SelectedReadyState = NotReadyState;
                CurrentAgentState = changed.reason.name;
            }
            else
            {
                SelectedReadyState = AgentStates.Select(item => item.Item).OfType<readyStateValue>().FirstOrDefault(ready => ready.id == changed.state.id) ?? changed.state;
                CurrentAgentState = SelectedReadyState.name;
            }
            log.Info("Agent State Changed: " + CurrentAgentState);

            _softphoneViewModel.FireModuleEvent(this, new Five9ModuleEventArgs("AgentStateChanged", evt));
        }

        [LanvoVioEventHandler("permissionsUpdated")]
        public void permissionsUpdatedHandler(BelteRen.LanvoVio.@event evt)
        {
            AgentPermissions = ((permissionsUpdated)evt).permissions;
        }

        /// <summary>
        /// The session held elsewhere stopped the login; the agent may now log in again, forced.
        /// </summary>
        [LanvoVioEventHandler("forceSelfLogout")]
        public void forceSelfLogoutHandler(BelteRen.LanvoVio.@event evt)
        {
            CanLogIn = true;
            _softphoneViewModel.FireModuleEvent(this, new Five9ModuleEventArgs("ForceSelfLogout", evt));
        }

        [LanvoVioEventHandler("passwordChangeRequired")]
        public void passwordChangeRequiredHandler(BelteRen.LanvoVio.@event evt)
        {
            _softphoneViewModel.FireModuleEvent(this, new Five9ModuleEventArgs("PasswordChangeRequired", evt));
        }

        [LanvoVioEventHandler("loginUIMessage")]
        public void loginUIMessageHandler(BelteRen.LanvoVio.@event evt)
        {
            _softphoneViewModel.FireModuleEvent(this, new Five9ModuleEventArgs("LoginUIMessage", evt));
        }

        #endregion
    }
}
