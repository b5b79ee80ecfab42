/*
 * Builds the outgoing SCC command messages for an agent session and looks up the numeric tenant id
 * over HTTP. Initialize must run first. It copies the credentials, tenant name, RightNow ids and
 * the looked-up tenant id into static properties of SccOutgoingMessage, so one set of session
 * values is shared by all messages. The login and logout builders read these values directly. Each
 * command method creates a fresh SccOutgoingMessage, sets its MessageTypes code, adds body fields
 * and returns it without sending it.
 */
using log4net;
using Newtonsoft.Json.Linq;
using System;
using TorviLin.Messaging.OutgoingMessage;
using System.IO;
using System.Net;

namespace TorviLin.Messaging
{
    class SCCApiCommunicator
    {
        private static readonly ILog log = LogManager.GetLogger(typeof(SCCApiCommunicator));

        /// <summary>
        /// Numeric tenant id found by Initialize; it is -1 until then or if the lookup failed.
        /// AgentGetUsers uses it to restore SccOutgoingMessage.TenantId.
        /// </summary>
        private long tenantIdSaved = -1L;
        /// <summary>
        /// Username from Initialize, used by AgentGetUsers to restore SccOutgoingMessage.From.
        /// </summary>
        private string username;

        public SCCApiCommunicator()
        {
        }

        /// <summary>
        /// Sets the shared session values in the order shown. The tenant lookup is a blocking HTTP
        /// call with a 20-second timeout. A -1 failure result is stored without a check, so later
        /// messages then carry tenant id -1.
        /// </summary>
        public void Initialize(string sccUrl, string username, string password, string tenantName, long rightNowId, string rnChatClientID)
        {
            this.username = username;
            SccOutgoingMessage.From = username;
            SccOutgoingMessage.TenantName = tenantName;
            SccOutgoingMessage.Password = password;
            this.tenantIdSaved = GetTenantId(sccUrl, tenantName);
            SccOutgoingMessage.TenantId = tenantIdSaved;
            SccOutgoingMessage.RightNowId = rightNowId;
            SccOutgoingMessage.RnChatClientID = rnChatClientID;            
        }

        /// <summary>
        /// Fetches the tenant id from the SCIM endpoint on the same host as url and returns it, or
        /// -1 on any error. Exceptions are logged and never reach the caller.
        /// </summary>
        public long GetTenantId(string url, string tenantName)
        {
            log.Info($"GetTenantId: url = {url}, tenantName = {tenantName}");
            long tenantId = -1L;

            StreamReader streamReader = null;
            HttpWebResponse response = null;
            try
            {
                Uri uri = new Uri(url);
                // Only the host of url is kept: the scheme is forced to https and any port, path
                // or query is dropped; tenantName is inserted as given.
                string urlForScimTenantId = "https://" + uri.Host + "/scim/tenants/" + tenantName + "/id";
                HttpWebRequest request = (HttpWebRequest)WebRequest.Create(urlForScimTenantId);
                request.Method = "GET";
                request.CookieContainer = null;
                request.Timeout = 20000;
                // GetResponse throws a WebException for error HTTP statuses as well as for network
                // failures, so both end in the catch block and give -1.
                response = (HttpWebResponse)request.GetResponse();
                streamReader = new StreamReader(response.GetResponseStream());
                string json = streamReader.ReadToEnd();
                log.Info($"GetTenantId: got content: {json}");
                // The body must be a JSON object. A missing id makes SelectToken return null and
                // ToString throw, and a non-integer id makes long.Parse throw; both are caught
                // below. {"id":42} and {"id":"42"} both give 42.
                JObject tenant = JObject.Parse(json);
                // id must be of type long
                tenantId = long.Parse(tenant.SelectToken("id").ToString());
            }
            catch (Exception ex)
            {
                log.Error("Error while getting tenant id: " + ex);
            }
            finally
            {
                // Closing in finally releases the connection on success and failure alike; either
                // object is still null if the request failed before it was created.
                if (streamReader != null)
                {
                    streamReader.Close();
                }
                if (response != null)
                {
                    response.Close();
                }
            }

            log.Info($"GetTenantId: tenantId: {tenantId}");
            return tenantId;
        }

        /// <summary>
        /// Builds the login message from the shared statics. Its tenantId field carries the tenant
        /// name string, while logout sends the numeric id. sessionType is the string "3" and is
        /// serialized in quotes, while the current* counts are ints.
        /// </summary>
        public SccOutgoingMessage AgentLoginCommand(bool useConfigForSccLogin)
        {
            SccOutgoingMessage loginCommand = new SccOutgoingMessage();
            loginCommand.SetMessageType(MessageTypes.MSG_AGENT_LOGIN);
            loginCommand.AddFieldToBody("tenantId", SccOutgoingMessage.TenantName);
            loginCommand.AddFieldToBody("username", SccOutgoingMessage.From);
            loginCommand.AddFieldToBody("acdLogin", true);
            loginCommand.AddFieldToBody("sessionType", "3");

            //for creating first chat we need this
            loginCommand.AddFieldToBody("currentSocial", 0);
            loginCommand.AddFieldToBody("currentEmail", 0);
            loginCommand.AddFieldToBody("currentChat", 0);
            loginCommand.AddFieldToBody("rightNowId", SccOutgoingMessage.RightNowId);

            // agentClientID is sent only when Initialize was given a non-empty RightNow chat
            // client id.
            if (!string.IsNullOrEmpty(SccOutgoingMessage.RnChatClientID))
            {
                loginCommand.AddFieldToBody("agentClientID", SccOutgoingMessage.RnChatClientID);
            }

            // Both branches send the password. The false branch also sends it as accessToken and
            // sets useVCCBridge to 1 instead of 0.
            if (useConfigForSccLogin)
            {
                loginCommand.AddFieldToBody("password", SccOutgoingMessage.Password);
                loginCommand.AddFieldToBody("useVCCBridge", 0);
            }
            else
            {
                loginCommand.AddFieldToBody("password", SccOutgoingMessage.Password);
                loginCommand.AddFieldToBody("accessToken", SccOutgoingMessage.Password);
                loginCommand.AddFieldToBody("useVCCBridge", 1);
            }

            return loginCommand;
        }
        public SccOutgoingMessage AgentLogoutCommand()
        {
            SccOutgoingMessage logoutCommand = new SccOutgoingMessage();
            logoutCommand.SetMessageType(MessageTypes.MSG_AGENT_LOGOUT);
            logoutCommand.AddFieldToBody("tenantId", SccOutgoingMessage.TenantId);
            logoutCommand.AddFieldToBody("username", SccOutgoingMessage.From);
            return logoutCommand;
        }
        public SccOutgoingMessage AgentChangeStatus(long statusId)
        {
            SccOutgoingMessage changeStatus = new SccOutgoingMessage();
            changeStatus.SetMessageType(MessageTypes.MSG_AGENT_CHANGE_STATUS);
            changeStatus.AddFieldToBody("statusId", statusId);
            return changeStatus;
        }



        public SccOutgoingMessage AgentGetStatuses()
        {
            SccOutgoingMessage getStatuses = new SccOutgoingMessage();
            getStatuses.SetMessageType(MessageTypes.MSG_AGENT_GET_STATUSES);
            return getStatuses;
        }
        /// <summary>
        /// mediaType is cast to int so the body holds its code; MediaType.CHAT, for example, is
        /// written as 1000. isClose goes through as a plain int.
        /// </summary>
        public SccOutgoingMessage AgentSetDisposition(String itemId, long dispositionId, int isClose, MediaType mediaType)
        {
            SccOutgoingMessage setDisposition = new SccOutgoingMessage();
            setDisposition.SetMessageType(MessageTypes.MSG_AGENT_SET_DISPOSITION);
            setDisposition.AddFieldToBody("itemId", itemId);
            setDisposition.AddFieldToBody("dispositionId", dispositionId);
            setDisposition.AddFieldToBody("isClose", isClose);
            setDisposition.AddFieldToBody("mediaType", (int)mediaType);
            return setDisposition;
        }

        public SccOutgoingMessage AgentGetDispositions()
        {
            SccOutgoingMessage getDispositions = new SccOutgoingMessage();
            getDispositions.SetMessageType(MessageTypes.MSG_AGENT_GET_DISPOSITIONS);
            return getDispositions;
        }
        public SccOutgoingMessage AgentAcceptInteraction(String itemId)
        {
            SccOutgoingMessage acceptInteraction = new SccOutgoingMessage();
            acceptInteraction.SetMessageType(MessageTypes.MSG_AGENT_ACCEPT_AID_ITEM);
            acceptInteraction.AddFieldToBody("itemId", itemId);
            return acceptInteraction;
        }
        public SccOutgoingMessage AgentRejectInteraction(String itemId)
        {
            SccOutgoingMessage rejectInteraction = new SccOutgoingMessage();
            rejectInteraction.SetMessageType(MessageTypes.MSG_AGENT_REJECT_AID_ITEM);
            rejectInteraction.AddFieldToBody("itemId", itemId);
            return rejectInteraction;
        }
        public SccOutgoingMessage AgentGetItems(int authorId)
        {
            SccOutgoingMessage getItems = new SccOutgoingMessage();
            getItems.SetMessageType(MessageTypes.MSG_AGENT_GET_ITEMS);
            // The body asks for startId 1 to stopId 50, with authorId and topicThreadId both -1
            // and location "items".
            getItems.AddFieldToBody("startId", 1);
            getItems.AddFieldToBody("stopId", 50);
            getItems.AddFieldToBody("authorId", -1);
            getItems.AddFieldToBody("topicThreadId", -1);
            getItems.AddFieldToBody("location", "items");
            return getItems;
        }
        public SccOutgoingMessage AgentGetGroups()
        {
            SccOutgoingMessage commandGetGroups = new SccOutgoingMessage();
            commandGetGroups.SetMessageType(MessageTypes.MSG_GET_TENANT_GROUPS);
            return commandGetGroups;
        }

        /// <summary>
        /// The shared From and TenantId are set to the tenant name and -1 only around the
        /// constructor and SetMessageType. Anything the message reads from them during those calls
        /// sees the swapped values. Both are then reset to the username and id saved by Initialize;
        /// if Initialize has not run, that leaves From null and TenantId -1.
        /// </summary>
        public SccOutgoingMessage AgentGetUsers()
        {
            SccOutgoingMessage.From = SccOutgoingMessage.TenantName; //For this case TenantName is used
            SccOutgoingMessage.TenantId = -1;
            SccOutgoingMessage commandGetUsers = new SccOutgoingMessage();
            commandGetUsers.SetMessageType(MessageTypes.MSG_AGENT_GET_USERS);
            SccOutgoingMessage.From = username;
            SccOutgoingMessage.TenantId = tenantIdSaved;
            return commandGetUsers;
        }

        /// <summary>
        /// from is only a body field and leaves the shared sender unchanged; mediaType is sent as
        /// its int code.
        /// </summary>
        public SccOutgoingMessage AgentToAgentTransfer(String itemId, String socialItemId, String toEmail,
                                                        long toAgentId, String toAgentName, String from, MediaType mediaType)
        {
            SccOutgoingMessage commandTransferToAgent = new SccOutgoingMessage();
            commandTransferToAgent.SetMessageType(MessageTypes.MSG_AGENT_TO_AGENT_TRANSFER);
            commandTransferToAgent.AddFieldToBody("itemId", itemId);
            commandTransferToAgent.AddFieldToBody("socialItemId", socialItemId);
            commandTransferToAgent.AddFieldToBody("toEmail", toEmail);
            commandTransferToAgent.AddFieldToBody("toAgentId", toAgentId);
            commandTransferToAgent.AddFieldToBody("toAgentName", toAgentName);
            commandTransferToAgent.AddFieldToBody("from", from);
            commandTransferToAgent.AddFieldToBody("mediaType", (int)mediaType);
            return commandTransferToAgent;
        }

        /// <summary>
        /// groupId is sent as a quoted string, not a number, and mediaType as its int code.
        /// </summary>
        public SccOutgoingMessage AgentToGroupTransfer(String itemId, String from, MediaType mediaType, String groupId, String groupName)
        {
            SccOutgoingMessage commandTransferToGroup = new SccOutgoingMessage();
            commandTransferToGroup.SetMessageType(MessageTypes.MSG_AGENT_TO_GROUP_TRANSFER);
            commandTransferToGroup.AddFieldToBody("itemId", itemId);
            commandTransferToGroup.AddFieldToBody("from", from);
            commandTransferToGroup.AddFieldToBody("mediaType", (int)mediaType);
            commandTransferToGroup.AddFieldToBody("groupId", groupId);
            commandTransferToGroup.AddFieldToBody("groupName", groupName);
            return commandTransferToGroup;
        }
    }
}
