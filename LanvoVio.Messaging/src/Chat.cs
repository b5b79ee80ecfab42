using System.Windows.Input;
using Five9CommonLib;
using BelteRen.LanvoVio;
using log4net;

namespace LanvoVio.Messaging
{
    /// <summary>
    /// A chat the agent is invited to, kept in MessagingViewModel.Chats under its id until closed.
    /// </summary>
    public class Chat : BindableObject
    {
        private static readonly ILog log = LogManager.GetLogger(typeof(Chat));

        private readonly MessagingViewModel _messaging;
        private bool _joined;
        private ICommand _processChatInviteCommand;

        public Chat(MessagingViewModel messaging, string chatId, userInfo requestor)
        {
            _messaging = messaging;
            ChatId = chatId;
            Requestor = requestor;
        }

        public string ChatId { get; private set; }

        /// <summary>
        /// The user who invited the agent.
        /// </summary>
        public userInfo Requestor { get; private set; }

        /// <summary>
        /// The messaging module's SendMessageCommand, by which the chat window writes to its requestor.
        /// </summary>
        public ICommand SendMessageCommand
        {
            get { return _messaging.SendMessageCommand; }
        }

        /// <summary>
        /// The parameter is true to join the chat, false to decline the invitation.
        /// </summary>
        public ICommand ProcessChatInviteCommand
        {
            get
            {
                if (_processChatInviteCommand == null)
                    _processChatInviteCommand = new RelayCommand(
                        param => ProcessChatInviteCommand_Executed(param),
                        param => param is bool
                        );
                return _processChatInviteCommand;
            }
        }

        void ProcessChatInviteCommand_Executed(object state)
        {
            bool accept = (bool)state;
            log.Info("ProcessChatInvite - Executed: " + ChatId + " " + accept);

            _messaging.AgentBridgeClient.processChatInvite(ChatId, accept);
            _joined = accept;
        }

        /// <summary>
        /// Leaves a joined chat and drops the entry.
        /// </summary>
        public void Close()
        {
            if (_joined)
                _messaging.AgentBridgeClient.exitChat(ChatId);
            _joined = false;
            _messaging.Chats.Remove(ChatId);
        }
    }
}
