/*
 * Handles agent-to-agent chat invites, broadcast messages and one-off user messages for the
 * softphone. Events from the shared utilities are moved to the UI thread and dispatched to the
 * tagged handlers. An invite creates a Chat, keyed by its id in Chats, before the softphone is
 * told; broadcasts are forwarded unchanged. Sending a message is a round trip through the
 * softphone: the command raises SendMessageInit with the recipient name, a listener swaps in the
 * text, and only then is sendUserMessage called.
 */
using System.Windows;
using System.Windows.Input;
using Five9CommonLib;
using BelteRen;
using BelteRen.Model;
using log4net;
using System.ComponentModel.Composition;
using BelteRen.LanvoVio;


namespace LanvoVio.Messaging
{
    [ExportMetadata("Name", "Messaging")]
    [Export(typeof(ILanvoVioModule))]
    public class MessagingViewModel : BaseLanvoVioModule, IPartImportsSatisfiedNotification
    {
        private static readonly ILog log = LogManager.GetLogger(typeof(MessagingViewModel));

        #region Data

        /// <summary>
        /// Keyed by chat id; this file only adds entries, in chatInviteHandler.
        /// </summary>
        private readonly ObservableDictionary<string, Chat> _chats = new ObservableDictionary<string, Chat>();
        private ICommand _sendMessageCommand;

        #endregion

        #region Constructor

        public MessagingViewModel()
        {
            DisplayName = "Messaging";
        }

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
        /// Returns the utilities' client on every read rather than caching it.
        /// </summary>
        internal agentPortClient AgentBridgeClient
        {
            get { return _ctiUtils.AgentBridgeClient; }
        }

        /// <summary>
        /// The chats the agent is invited to or takes part in, by chat id.
        /// </summary>
        public ObservableDictionary<string, Chat> Chats
        {
            get { return _chats; }
        }

        #endregion

        #region ILanvoVioModule Members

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

        #region Send Message Command

        /// <summary>
        /// The parameter is the user (userInfo) to write to.
        /// </summary>
        public ICommand SendMessageCommand
        {
            get
            {
                // Created once on first read; enabled only when the parameter is a userInfo.
                if (_sendMessageCommand == null)
                    _sendMessageCommand = new RelayCommand(
                        param => SendMessageCommand_Executed(param),
                        param => param is userInfo
                        );
                return _sendMessageCommand;
            }
        }

        /// <summary>
        /// SendMessageInit carries the recipient's name to the listener, which puts the text to
        /// send in its place, or null to send nothing; with no listener the name is left there and
        /// nothing is sent.
        /// </summary>
        void SendMessageCommand_Executed(object state)
        {
            userInfo user = (userInfo)state;
            log.Info("SendMessage - Executed: " + user.id);

            var args = new Five9ModuleEventArgs("SendMessageInit", user.name);
            _softphoneViewModel.FireModuleEvent(this, args);

            // The payload is read after FireModuleEvent returns, so a listener must replace it
            // during that call. The check is by reference: if the payload still holds user.name,
            // no listener acted and nothing is sent. A null or non-string payload also sends
            // nothing.
            string message = args.Payload as string;
            if (message != null && !ReferenceEquals(message, user.name))
                _ctiUtils.AgentBridgeClient.sendUserMessage(user, message);
        }

        #endregion

        #region Event Handling

        void ctiUtils_LanvoVioEventReceived(BelteRen.LanvoVio.@event evt)
        {
            // Off the UI thread the event is re-queued on the dispatcher and handled on the second
            // pass, so Chats, which views may bind to, changes only on the UI thread.
            if (!Application.Current.Dispatcher.CheckAccess())
            {
                Application.Current.Dispatcher.BeginInvoke(new LanvoVioUtilities.LanvoVioEventHandler(ctiUtils_LanvoVioEventReceived), evt);
            }
            else
            {
                _ctiUtils.DispatchEvent(evt, this);
            }
        }

        [LanvoVioEventHandler("chatInvite")]
        public void chatInviteHandler(BelteRen.LanvoVio.@event evt)
        {
            chatInvite invite = (chatInvite)evt;
            log.Info("Chat invite: Id[" + invite.chatId + "]");

            // The Chat is stored before ChatInvite fires, so a listener can look it up in Chats by
            // the chat id it receives.
            Chats.Add(invite.chatId, new Chat(this, invite.chatId, invite.requestor));
            _softphoneViewModel.FireModuleEvent(this, new Five9ModuleEventArgs("ChatInvite", invite.chatId));
        }

        [LanvoVioEventHandler("chatBroadcastMessageReceived")]
        public void chatBroadcastMessageReceivedHandler(BelteRen.LanvoVio.@event evt)
        {
            // Forwarded unchanged; no state is kept for broadcasts.
            _softphoneViewModel.FireModuleEvent(this, new Five9ModuleEventArgs("BroadcastMessageReceived", evt));
        }

        #endregion
    }
}
