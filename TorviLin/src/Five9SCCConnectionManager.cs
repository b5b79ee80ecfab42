/*
 * Manages an agent's chat session over a WebSocket. Login stores the account details in the
 * communicator and opens an SccConnection. When the socket opens, the manager raises SccConnected
 * and sends the agent login command. Each request method builds a message with apiCommunicator and
 * passes it to SendMessage. SendMessage sends the message at once, or keeps transfer and
 * set-disposition messages in a queue until a later non-login send can flush them. Socket
 * callbacks arrive on other threads, so they are re-posted to the WPF dispatcher before
 * SccConnected, SccDisconnected or SccConnectionLost is raised.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using TorviLin.Messaging;
using TorviLin.Messaging.OutgoingMessage;
using log4net;
using WebSocket4Net;
using System.Windows;

namespace TorviLin
{
    public class Five9SCCConnectionManager
    {
        #region members & properties
        private static readonly ILog log = LogManager.GetLogger(typeof(Five9SCCConnectionManager));
        /// <summary>
        /// Builds every outgoing command; Login initializes it before the connection is opened, so
        /// the login command built on open sees the current account details.
        /// </summary>
        private readonly SCCApiCommunicator apiCommunicator = new SCCApiCommunicator();
        /// <summary>
        /// FIFO of messages that could not be sent; only the three types accepted by
        /// IsQueueableMessage ever enter it.
        /// </summary>
        private readonly Queue<SccOutgoingMessage> queuedMessages = new Queue<SccOutgoingMessage>();
        /// <summary>
        /// Null until OpenConnection and set back to null only by a close that arrives while
        /// Disconnecting; after a lost connection it stays set, and its worker thread reopens the
        /// socket.
        /// </summary>
        private SccConnection connection;
        /// <summary>
        /// Kept from Login because the login command is built later, when the socket reports it is
        /// open.
        /// </summary>
        private bool useConfigForSccLogin;

        private Five9SCCUtilities _sccUtils { get; set; }

        public event EventHandler SccConnected;
        public event EventHandler SccDisconnected;
        public event EventHandler SccConnectionLost;

        /// <summary>
        /// The constructor subscribes to the utilities' event for the manager's lifetime and caches
        /// the response classes once per manager.
        /// </summary>
        public Five9SCCConnectionManager(Five9SCCUtilities _sccUtils)
        {
            this._sccUtils = _sccUtils;
            _sccUtils.Five9SCCEventReceived += new Five9SCCUtilities.Five9SCCEventHandler(sccUtils_Five9SCCEventReceived);
            SCCMessageParser.CacheMessageResponseClasses();
        }

        /// <summary>
        /// The event can be raised on any thread; the handler re-posts itself with BeginInvoke, so
        /// DispatchEvent only ever runs on the UI thread.
        /// </summary>
        private void sccUtils_Five9SCCEventReceived(object evt)
        {
            if (!Application.Current.Dispatcher.CheckAccess())
            {
                Application.Current.Dispatcher.BeginInvoke(
                    new Five9SCCUtilities.Five9SCCEventHandler(sccUtils_Five9SCCEventReceived), evt);
            }
            else
            {
                _sccUtils.DispatchEvent(evt, this);
            }
        }

        /// <summary>
        /// Runs on the socket library's thread and hands the raw text to _sccUtils without
        /// switching threads.
        /// </summary>
        private void connection_MessageReceivedEvent(object sender, MessageReceivedEventArgs e)
        {
            _sccUtils.PushJsonEvent(e.Message);
        }
        #endregion

        #region Login / Logout
        /// <summary>
        /// The socket opens asynchronously, so the login command is sent from ConnectionOpened and
        /// not from here. If a connection already exists, only the communicator is re-initialized
        /// and nothing new is sent here.
        /// </summary>
        public void Login(String wsUrl, String sccUrl, String username, String password, String tenantName, int rightNowId, string rnChatClientID, bool useConfigForSccLogin)
        {
            log.Info("SCC login: wsUrl = " + wsUrl + ", sccUrl = " + sccUrl + ", username = " + username +
                ", tenantName = " + tenantName + ", rightNowId = " + rightNowId + ", rnChatClientID = " + rnChatClientID + ", useConfigForSccLogin = " + useConfigForSccLogin);

            this.useConfigForSccLogin = useConfigForSccLogin;

            apiCommunicator.Initialize(sccUrl, username, password, tenantName, rightNowId, rnChatClientID);
            OpenConnection(wsUrl); //agent login command will be sent after successful login

        }

        /// <summary>
        /// The logout command goes out before the close is requested. It is not a queueable type,
        /// so if it cannot be sent it is dropped, and the close still proceeds. connection becomes
        /// null later, when the close callback reaches ConnectionClosed.
        /// </summary>
        public void Logout()
        {
            log.Info("SCC logout");
            if (connection != null)
            {
                SendMessage(apiCommunicator.AgentLogoutCommand());
                CloseConnection();
            }
            else
            {
                log.Info("SCC connection does not exist");
            }
        }

        public void ChangeStatus(SccAgentStatuses status)
        {
            log.Info("SCC change status to " + status);
            // The command carries the enum's integer value, not its name.
            SendMessage(apiCommunicator.AgentChangeStatus((int)status));
        }

        public void GetStatuses()
        {
            log.Info("SCC get statuses");
            SendMessage(apiCommunicator.AgentGetStatuses());
        }

        /// <summary>
        /// Set Disposition (Close email or chat)
        /// </summary>
        public void SetDisposition(string itemId, long dispositionId, int isClose, MediaType mediaType)
        {
            log.Info(string.Format("SetDisposition itemId: {0}, dispositionId: {1}, isClose {2}, mediaType {3}", itemId, dispositionId, isClose, mediaType.ToString()));
            // Set disposition is queueable, so with no usable socket it waits in queuedMessages
            // until a later non-login send.
            SendMessage(apiCommunicator.AgentSetDisposition(itemId, dispositionId, isClose, mediaType));
        }

        public void GetDispositions()
        {
            log.Info("SCC get dispositions");
            SendMessage(apiCommunicator.AgentGetDispositions());
        }

        public void AcceptInteraction(string itemId)
        {
            log.Info("SCC accept interaction " + itemId);
            SendMessage(apiCommunicator.AgentAcceptInteraction(itemId));
        }

        public void RejectInteraction(string itemId)
        {
            log.Info("SCC reject interaction " + itemId);
            SendMessage(apiCommunicator.AgentRejectInteraction(itemId));
        }

        public void GetItems(int accountId)
        {
            log.Info("SCC get items for account" + accountId);
            SendMessage(apiCommunicator.AgentGetItems(accountId));
        }

        public void GetGroups()
        {
            log.Info("SCC get groups");
            SendMessage(apiCommunicator.AgentGetGroups());
        }

        public void GetUsers()
        {
            log.Info("SCC get users");
            SendMessage(apiCommunicator.AgentGetUsers());
        }

        public void TransferToAgent(
            string itemId,
            string socialItemId,
            string toEmail,
            long toAgentId,
            string toAgentName,
            string from,
            MediaType mediaType
            )
        {
            log.Info("SCC transfer to agent");
            // Agent transfers are queueable and survive a send that fails.
            SendMessage(apiCommunicator.AgentToAgentTransfer(itemId, socialItemId, toEmail, toAgentId, toAgentName, from, mediaType));
        }

        public void TransferToGroup(
            string itemId,
            string from,
            MediaType mediaType,
            string groupId,
            string groupName)
        {
            log.Info("SCC tranfer to group");
            // Group transfers are queueable as well.
            SendMessage(apiCommunicator.AgentToGroupTransfer(itemId, from, mediaType, groupId, groupName));
        }

        #endregion

        #region Connection
        /// <summary>
        /// Status changes, list requests, accept/reject, login and logout all return false here, so
        /// such messages are dropped if they cannot be sent.
        /// </summary>
        bool IsQueueableMessage(SccOutgoingMessage message)
        {
            MessageTypes type = message.GetMessageType();
            if ( type == MessageTypes.MSG_AGENT_TO_AGENT_TRANSFER ||
                 type == MessageTypes.MSG_AGENT_TO_GROUP_TRANSFER ||
                 type == MessageTypes.MSG_AGENT_SET_DISPOSITION
               )
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        void EnqueueMessage(SccOutgoingMessage message)
        {
            // The error is logged for every unsent message, queued or not. The count logged is
            // taken before Enqueue: with two messages waiting, the log says 2 and the queue
            // becomes 3.
            log.Error("Cannot send message with header: " + message.GetHeader());
            if (IsQueueableMessage(message))
            {
                log.Info("Queue message: " + message.GetMessageType().ToString() + " as SCC connection does not exist." +
                    " Queued message count: " + queuedMessages.Count);
                queuedMessages.Enqueue(message);
            }
        }

        /// <summary>
        /// Queued messages always go out before the new one, to keep their order; a failed send
        /// stops the flush, leaves the rest queued at the head and queues the new one behind them.
        /// </summary>
        void SendMessage(SccOutgoingMessage message)
        {
            // A non-null connection only means the object exists; the socket may still be
            // connecting or closed, so SccConnection.SendMessage's result decides.
            if (connection != null)
            {
                if (queuedMessages.Count > 0)
                {
                    log.Info("There are queued messages: " + queuedMessages.Count);
                    // Login skips the flush so it reaches the server ahead of queued transfers and
                    // dispositions; these stay queued until the next non-login send.
                    if (message.GetMessageType() != MessageTypes.MSG_AGENT_LOGIN)
                    {
                        while (queuedMessages.Count > 0)
                        {
                            SccOutgoingMessage queuedMessage = queuedMessages.Peek();
                            log.Info("Send message: " + queuedMessage.GetMessageType());
                            if (connection.SendMessage(queuedMessage))
                            {
                                queuedMessages.Dequeue();
                            }
                            else
                            {
                                log.Info("Could not send message");
                                //Retry later, after the queued ones
                                EnqueueMessage(message);
                                return;
                            }
                        }
                    }
                    else
                    {
                        log.Info("This is login message. Wait until we are logged in. ");
                        //Message will be sent after connection is Opened
                    }
                }
                // Reached after a complete flush, or for a login that skipped it.
                if (!connection.SendMessage(message))
                {
                    EnqueueMessage(message);
                    //Retry later 
                }
            }
            else
            {
                // No connection object exists before Login or after a completed disconnect.
                EnqueueMessage(message);
            }
        }

        void OpenConnection(String url)
        {
            log.Info("SCC OpenConnection for url: " + url);
            // A connection is created only once, because its worker thread can be started only
            // once; Connect starts that thread, which opens the socket and retries.
            if (connection == null)
            {
                connection = new SccConnection();
                connection.MessageReceivedEvent += new SccConnection.MessageReceived(connection_MessageReceivedEvent);
                connection.ConnectionOpened += new SccConnection.WebsocketOpened(connection_ConnectionOpened);
                connection.ConnectionClosed += new SccConnection.WebsocketClosed(connection_ConnectionClosed);

                connection.Connect(url); //Open web socket, create session
            }
            else
            {
                log.Warn("SCC connection already exists, reuse it");
            }

        }

        /// <summary>
        /// Raised on the socket or worker thread, or inline from Disconnect; off the UI thread it
        /// is re-posted, and on the UI thread it runs immediately.
        /// </summary>
        void connection_ConnectionClosed(object sender, EventArgs e)
        {
            if (!Application.Current.Dispatcher.CheckAccess())
            {
                Application.Current.Dispatcher.BeginInvoke(
                    new EventHandler(connection_ConnectionClosed), sender, e);
            }
            else
            {
                ConnectionClosed(sender, e);
            }
        }

        /// <summary>
        /// The part of connection_ConnectionClosed that runs on the UI thread.
        /// </summary>
        internal void ConnectionClosed(object sender, EventArgs e)
        {
            // Disconnecting separates a requested close from a drop. On a drop the object is kept:
            // its worker creates a new socket on a later timer tick, and ConnectionOpened then
            // sends the login again.
            if (connection.Disconnecting)
            {
                log.Info("SCC connection closed");
                connection.MessageReceivedEvent -= new SccConnection.MessageReceived(connection_MessageReceivedEvent);
                connection.ConnectionOpened -= new SccConnection.WebsocketOpened(connection_ConnectionOpened);
                connection.ConnectionClosed -= new SccConnection.WebsocketClosed(connection_ConnectionClosed);
                // Clearing the field makes the next Login build a fresh SccConnection, since
                // calling Start again on the old worker thread would throw.
                connection = null;

                if (SccDisconnected != null)
                {
                    SccDisconnected(sender, e);
                }
            }
            else
            {
                log.Info("SCC connection lost");
                if (SccConnectionLost != null)
                {
                    SccConnectionLost(sender, e);
                }
            }
        }

        /// <summary>
        /// Re-posts to the UI thread in the same way as the close handler.
        /// </summary>
        void connection_ConnectionOpened(object sender, EventArgs e)
        {
            if (!Application.Current.Dispatcher.CheckAccess())
            {
                Application.Current.Dispatcher.BeginInvoke(
                    new EventHandler(connection_ConnectionOpened), sender, e);
            }
            else
            {
                ConnectionOpened(sender, e);
            }
        }

        /// <summary>
        /// The part of connection_ConnectionOpened that runs on the UI thread.
        /// </summary>
        internal void ConnectionOpened(object sender, EventArgs e)
        {
            log.Info("SCC connection opened");
            // Subscribers see the connected event before the login command is sent. This path runs
            // on every socket open, including reopens after a lost connection, so the login is
            // resent each time.
            if (SccConnected != null)
            {
                SccConnected(sender, e);
            }

            //do agent login with all queued messages sent after
            SendMessage(apiCommunicator.AgentLoginCommand(useConfigForSccLogin));
        }

        /// <summary>
        /// Only Logout calls this, after it has checked that connection is not null. The close
        /// itself completes through the callbacks.
        /// </summary>
        void CloseConnection()
        {
            log.Info("SCC CloseConnection");
            connection.Disconnect();
        }
        #endregion
    }
}
