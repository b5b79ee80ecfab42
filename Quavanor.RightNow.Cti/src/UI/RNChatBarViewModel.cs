/*
 * Keeps an agent's chat-server login and open chats in step with CTI events and with the chat
 * session's own events. CTI events are moved onto the UI thread and passed to the handler methods
 * below, so bridge-connected events start a login and logout-type events request a logoff. A login
 * starts a timer, and the session status event must report success before it expires or the
 * failure path runs. The engagement events fill `_chats` and set the selected engagement, which
 * decide whether logout, conclude and release can run. `ChatSession` must be assigned before any
 * command runs, since none of them check it for null.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BelteRen;
using BelteRen.Model;
using Five9CommonLib;

using RightNow.AddIns.AddInViews;
using RightNow.AddIns.Common;
using System.Windows;
using System.Windows.Input;
using log4net;

namespace Quavanor.RightNow.Cti.UI
{
    public class RNChatBarViewModel : BaseViewModel
    {
        private static readonly ILog log = LogManager.GetLogger(typeof(RNChatBarViewModel));

        /// <summary>
        /// Subscribes to the shared CTI event source and builds the login timer without starting
        /// it; only `LoginCommand_Executed` starts it.
        /// </summary>
        public RNChatBarViewModel() {

            _ctiUtils = Five9ApplicationContext.Instance.LanvoVioUtils;
            _ctiUtils.LanvoVioEventReceived += new LanvoVioUtilities.LanvoVioEventHandler(_ctiUtils_LanvoVioEventReceived);

            chatLoginTimer = new System.Timers.Timer(CHAT_LOGIN_TIMEOUT);
            chatLoginTimer.Elapsed += new System.Timers.ElapsedEventHandler(timer_Elapsed);
        }

        private SoftphoneViewModel _softphone;
        private SoftphoneViewModel Softphone {
            get {
                // Caches the softphone from the application context on first use; if the context
                // still returns null, the lookup repeats on the next access.
                if (_softphone == null) {
                    _softphone = Five9ApplicationContext.Instance.Softphone;
                }
                return _softphone;
            }
        }

        /// <summary>
        /// The event may arrive on a non-UI thread. In that case the handler posts itself back
        /// through the dispatcher with the same event, so `DispatchEvent` always runs on the UI
        /// thread, with this instance whose methods carry `LanvoVioEventHandler` names.
        /// </summary>
        private void _ctiUtils_LanvoVioEventReceived(BelteRen.LanvoVio.@event evt) {
            if (!Application.Current.Dispatcher.CheckAccess())
            {
                Application.Current.Dispatcher.BeginInvoke(new LanvoVioUtilities.LanvoVioEventHandler(_ctiUtils_LanvoVioEventReceived), evt);
            }
            else
            {
                _ctiUtils.DispatchEvent(evt, this);
            }
        }

        /// <summary>
        /// Acts only when `LogoutCommand` can execute, meaning logged in with no open chats;
        /// otherwise the request is logged and dropped, with no retry later.
        /// </summary>
        private void Logout() {
            log.Info("Logging out from RN chat");
            if (LogoutCommand.CanExecute(null)) {
                LogoutCommand.Execute(null);
            }
        }

        /// <summary>
        /// This handler and the next three react to different events but share `Logout` and its
        /// guard.
        /// </summary>
        [LanvoVioEventHandler("logoutProcessFinished")]
        public void logoutProcessFinished(BelteRen.LanvoVio.@event evt) {
            log.Info("Logout Process Finished");
            Logout();
        }

        [LanvoVioEventHandler("forceSelfLogout")]
        public void forceSelfLogoutHandler(BelteRen.LanvoVio.@event evt)
        {
            log.Info("Force Self Logout");
            Logout();
        }

        [LanvoVioEventHandler("bridgeForcedLogout")]
        public void bridgeForcedLogout(BelteRen.LanvoVio.@event evt)
        {
            log.Info("Bridge Forced Logout");
            Logout();
        }

        [LanvoVioEventHandler("bridgeDisconnected")]
        public void bridgeDisconnected(BelteRen.LanvoVio.@event evt)
        {
            log.Info("Bridge disconnected");
            Logout();
        }

        [LanvoVioEventHandler("bridgeConnected")]
        public void bridgeConnectedHandler(BelteRen.LanvoVio.@event evt)
        {
            log.Info("Bridge Connected");

            // Logs in only when not already logged in and the agent has chat permission, so a
            // repeated bridge-connected event does nothing while logged in.
            if (LoginCommand.CanExecute(null)) {
                LoginCommand.Execute(null);
            }
        }

        IChatSession _chatSession;
        /// <summary>
        /// Chat session to use for interacting with the RightNow chat server.
        /// </summary>
        public IChatSession ChatSession
        {
            get { return _chatSession; }
            // Attaches the four session event handlers that drive the login state and `_chats`.
            // Assigning null throws `NullReferenceException` at the first subscription.
            set
            {
                _chatSession = value;
                _chatSession.EngagementAssignmentEvent += new EventHandler<ChatEngagementAssignmentEventArgs>(chatSession_EngagementAssignmentEvent);
                _chatSession.EngagementRemovedEvent += new EventHandler<ChatEngagementRemovedEventArgs>(chatSession_EngagementRemovedEvent);
                _chatSession.SessionStatusEvent += new EventHandler<ChatSessionStatusEventArgs>(chatSession_SessionStatusEvent);
                _chatSession.SystemErrorEvent += new EventHandler<ChatSystemErrorEventArgs>(chatSession_SystemErrorEvent);
            }
        }

        private LanvoVioUtilities _ctiUtils;
        public LanvoVioUtilities CTIUtils {
            get { return _ctiUtils; }
        }

        private bool _isLoggedIn;
        public bool IsLoggedIn {
            get { return _isLoggedIn; }
            set {
                _isLoggedIn = value;
                OnPropertyChanged(() => IsLoggedIn);
            }
        }

        /// <summary>
        /// -1 means no engagement is selected, and conclude and release stay disabled while it
        /// holds.
        /// </summary>
        private long _selectedEngagementId = -1;
        public long SelectedEngagementId {
            get { return _selectedEngagementId; }
            set {
                _selectedEngagementId = value;
                OnPropertyChanged(() => SelectedEngagementId);
            }
        }

        /// <summary>
        /// Holds open engagements keyed by engagement id. A non-zero count blocks logout.
        /// </summary>
        ObservableDictionary<long, ChatEngagementAssignmentEventArgs> _chats = 
            new ObservableDictionary<long, ChatEngagementAssignmentEventArgs>();

        #region StateCommand

        private ICommand _stateCommand;

        public ICommand StateCommand
        {
            get
            {
                if (_stateCommand == null)
                {
                    _stateCommand = new RelayCommand(
                        param => this.StateCommand_Executed(param),
                        param => this.StateCommand_CanExecute()
                    );
                }

                return _stateCommand;
            }
        }

        private bool StateCommand_CanExecute()
        {
            return IsLoggedIn;
        }

        /// <summary>
        /// `state` is unboxed to bool, so a null or non-bool parameter throws. `First` throws if
        /// the server lists no status of the requested type. True picks the first Available status
        /// id, and false picks the first Unavailable one.
        /// </summary>
        private void StateCommand_Executed(object state)
        {

            log.Info("State - Executed: " + state);

            if (IsLoggedIn)
            {
                List<IChatAgentStatus> statuses = _chatSession.EnumerateAgentStatuses().ToList();
                if (((bool)state))
                {
                    _chatSession.SetAgentStatus(ChatActivityState.Available, statuses.First(st => st.StatusType == ChatActivityState.Available).StatusId);
                }
                else
                {
                    _chatSession.SetAgentStatus(ChatActivityState.Unavailable, statuses.First(st => st.StatusType == ChatActivityState.Unavailable).StatusId);
                }
            }
        }

        #endregion

        #region LoginCommand

		/// <summary>
		/// Milliseconds: a login has 7 seconds to be confirmed by a session status event.
		/// </summary>
		private const int CHAT_LOGIN_TIMEOUT = 7000;
		
        private System.Timers.Timer chatLoginTimer;

        private ICommand _loginCommand;

        public ICommand LoginCommand
        {
            get
            {
                if (_loginCommand == null)
                {
                    _loginCommand = new RelayCommand(
                        param => this.LoginCommand_Executed(param),
                        param => this.LoginCommand_CanExecute()
                    );
                }

                return _loginCommand;
            }
        }

        private bool LoginCommand_CanExecute()
        {
			
            log.Info(String.Format("Login - CanExecute. IsLoggedIn: {0}, chatEnabled: {1}",
                                    IsLoggedIn, Softphone.Module.Agent.AgentPermissions.chatMediaTypeEnabled));

            // Chat permission comes from the softphone agent, so this throws if the softphone or
            // its module is not yet available.
            return !IsLoggedIn && Softphone.Module.Agent.AgentPermissions.chatMediaTypeEnabled;
        }

        private void LoginCommand_Executed(object state)
        {
			
            log.Info("Login - Executed: " + state);

			// Each login resets the logoff retry budget used in `chatSession_SessionStatusEvent`.
			logoutCounter = 0;

            try {
                // The login result arrives later through `SessionStatusEvent`, and the timer
                // bounds that wait. If `Login` throws, the timer never starts and the failure path
                // runs right away.
                _chatSession.Login(true);
            
                chatLoginTimer.Start();
            } catch (Exception e) {
                log.Error("Exception: " + e.ToString());
                ChatLoginFailed();
            }
        }

        /// <summary>
        /// `System.Timers.Timer` raises `Elapsed` on a thread-pool thread, so the handler reposts
        /// itself to the dispatcher before it touches UI-bound state.
        /// </summary>
        void timer_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            if (!Application.Current.Dispatcher.CheckAccess())
            {
                Application.Current.Dispatcher.BeginInvoke(new System.Timers.ElapsedEventHandler(timer_Elapsed), sender, e);

                return;
            }
            else
            {
                // The timer auto-resets by default, so without this stop it would fire again every
                // 7 seconds.
                chatLoginTimer.Stop();

                log.Info(string.Format("Check if chat session is created. IsLoggedIn: {0}", IsLoggedIn));

                if (!IsLoggedIn)
                {
                    ChatLoginFailed();
                }
            }
        }

        /// <summary>
        /// Stops the timer, clears the stored chat client id, still runs the SoCoCare login if
        /// allowed, and then warns the user that chat is unavailable until the next login.
        /// </summary>
        private void ChatLoginFailed()
        {
            chatLoginTimer.Stop();

            Softphone.Module.SoCoCare.RightNowChatId = null;

            log.Error("Failed to login to RN chat");

            if (Softphone.Module.SoCoCare.LoginCommand.CanExecute(null))
            {
                Softphone.Module.SoCoCare.LoginCommand.Execute(null);
            }

            Five9ApplicationContext.Instance.ApplicationViewModel.ShowMessageInMainApp("Login to Quavanor Chat server has failed. You won't be able to process chat interactions till the next re-login.", "Chat login error", MessageBoxButton.OK, MessageBoxImage.Warning);
        }

        #endregion

        #region LogoutCommand

        private ICommand _logoutCommand;

        public ICommand LogoutCommand
        {
            get
            {
                if (_logoutCommand == null)
                {
                    _logoutCommand = new RelayCommand(
                        param => this.LogoutCommand_Executed(param),
                        param => this.LogoutCommand_CanExecute()
                    );
                }

                return _logoutCommand;
            }
        }

        private bool LogoutCommand_CanExecute()
        {
            log.Info(String.Format("Logout - CanExecute. IsLoggedIn: {0}, _chats.Count: {1}",
                        IsLoggedIn, _chats.Count));

            // Logout is refused while any engagement is still open, for example with one chat
            // assigned and not yet removed.
            return IsLoggedIn && _chats.Count == 0;
        }

        int logoutCounter;

        /// <summary>
        /// Clears the timer and chat id before asking the session to log off. The confirmation
        /// comes back as a status event with `LoggedIn` false.
        /// </summary>
        private void LogoutCommand_Executed(object state)
        {

            log.Info("Logout - Executed: " + state);

            chatLoginTimer.Stop();
            Softphone.Module.SoCoCare.RightNowChatId = null;
            _chatSession.Logoff(false);
        }

        #endregion

        #region ConcludeCommand

        private ICommand _concludeCommand;

        public ICommand ConcludeCommand {
            get {
                if (_concludeCommand == null) {
                    _concludeCommand = new RelayCommand(
                        param => this.ConcludeCommand_Executed(param),
                        param => this.ConcludeCommand_CanExecute()
                    );
                }

                return _concludeCommand;
            }
        }

        private bool ConcludeCommand_CanExecute() {
            // Conclude and release act only on the selected engagement, which the assignment event
            // sets and the removal event clears.
            return IsLoggedIn && _selectedEngagementId != -1;
        }

        private void ConcludeCommand_Executed(object state) {
            log.Info("Conclude - Executed: " + state);
            _chatSession.Conclude(_selectedEngagementId);
        }

        #endregion

        #region ReleaseCommand

        private ICommand _releaseCommand;

        public ICommand ReleaseCommand {
            get {
                if (_releaseCommand == null) {
                    _releaseCommand = new RelayCommand(
                        param => this.ReleaseCommand_Executed(param),
                        param => this.ReleaseCommand_CanExecute()
                    );
                }

                return _releaseCommand;
            }
        }

        private bool ReleaseCommand_CanExecute() {
            return IsLoggedIn && _selectedEngagementId != -1;
        }

        private void ReleaseCommand_Executed(object state) {
            log.Info("Release - Executed: " + state);

            _chatSession.Release(_selectedEngagementId);
        }

        #endregion

        void chatSession_SystemErrorEvent(object sender, ChatSystemErrorEventArgs e)
        {
            log.Error("Chat System Error Event received: " + e.ToString());
		}
		
        /// <summary>
        /// Branches on the reported state against the previous `IsLoggedIn` value, which is updated
        /// only at the end.
        /// </summary>
        void chatSession_SessionStatusEvent(object sender, ChatSessionStatusEventArgs e)
		{
            log.Info(string.Format("Chat Session Status Event received: clientId[{0}], e.loggedIn[{1}], IsLoggedIn[{2}], statusType[{3}]",
                                                                        e.ClientId, e.LoggedIn, IsLoggedIn, e.StatusType.ToString()));

            if (e.LoggedIn) {
                if (!IsLoggedIn) {
                    // A positive client id means success: it is stored for SoCoCare, the timer is
                    // stopped and the SoCoCare login runs. A zero or negative id counts as a
                    // failed login.
                    if (e.ClientId > 0) {
                        Softphone.Module.SoCoCare.RightNowChatId = e.ClientId.ToString();
                        chatLoginTimer.Stop();

                        if (Softphone.Module.SoCoCare.LoginCommand.CanExecute(null))
                        {
                            Softphone.Module.SoCoCare.LoginCommand.Execute(null);
                        }
                    }
                    else {
                        log.Info("Invalid chat client ID");
                        ChatLoginFailed();
                    }
                }
            }
            else if (!IsLoggedIn) // logging off
            {
                if (chatLoginTimer.Enabled) {
                    ChatLoginFailed();
                }
                else {
                    log.Error("Error during loggin out from chat. Try one more time.");

                    try {
                        // The counter is reset only at login. Failures 1 through 5 each retry
                        // `Logoff`, and the sixth and later are only logged, so a session gets at
                        // most five retries.
                        logoutCounter++;
                        if (logoutCounter <= 5) {
                            _chatSession.Logoff(false);
                        }
                        else {
                            log.Info("Maximum attempts is reached");
                        }
                    }
                    catch (Exception ex) {
                        log.Error("Exception: " + ex.ToString());
                    }
                }
            }

            // Set after the branches, because they must read the previous state. A normal logoff
            // from a logged-in state just lands here and sets false.
            IsLoggedIn = e.LoggedIn;
            // Any status change clears the selection, even if chats remain open.
            SelectedEngagementId = -1;
        }

        void chatSession_EngagementAssignmentEvent(object sender, ChatEngagementAssignmentEventArgs e)
        {
            log.Info("Chat assigned to agent: " + e.EngagementId);

            // The newest assigned engagement becomes the selection, replacing any earlier choice.
            _chats.Add(e.EngagementId, e);
            SelectedEngagementId = e.EngagementId;
        }

        void chatSession_EngagementRemovedEvent(object sender, ChatEngagementRemovedEventArgs e)
        {
            log.Info("Chat removed from agent: " + e.EngagementId);
            _chats.Remove(e.EngagementId);
            // Removing any engagement clears the selection, even if a different one was selected
            // or others remain open.
            SelectedEngagementId = -1;
        }

    }
}
