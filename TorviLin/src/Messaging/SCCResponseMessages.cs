/*
 * Declares the response classes that SCCMessageParser builds from incoming JSON, plus the
 * attribute that picks a class by the "status" field. The parser scans these nested classes and
 * maps each SCCMessageType or SccResponseStatus value to its type in one dictionary. It then
 * creates the chosen class and copies matching JSON keys onto its public fields, recursing into
 * body classes and generic lists. Five9SCCUtilities raises the finished object to subscribers, and
 * DispatchEvent picks a handler method by the class's short name. Classes without an attribute are
 * reached only as field types of other classes.
 */
using System;
using System.Collections.Generic;


namespace TorviLin.Messaging
{
   /// <summary>
   /// Marks a response class that is chosen by the "status" field instead of msgType. It shares the
   /// same lookup dictionary, so its value must not collide with any SCCMessageType value.
   /// </summary>
   class SccResponseStatusAttribute : Attribute
   {
      /// <summary>
      /// The class scan reads this from attributes[0] and uses it as a dictionary key; Add throws
      /// on a key that is already present.
      /// </summary>
      public readonly MessageTypes mMessageType;
      public SccResponseStatusAttribute(MessageTypes messageType)
      {
         mMessageType = messageType;
      }
   }

    /// <summary>
    /// Response classes are nested, so their ToString() has a '+' before the class name.
    /// DispatchEvent splits on it to get that name, which handler attributes must match, so
    /// renaming a class changes which handler runs.
    /// </summary>
    public class SCCResponseMessages
    {
        public enum IS_CLOSE
        {
            OPEN,
            CLOSE,
            TRANSFER,
        };

        /// <summary>
        /// Common header fields copied from every message. Subclasses may only add public fields,
        /// because the parser fills fields, not properties.
        /// </summary>
        public abstract class BaseResponse
        {
            /// <summary>
            /// Keys match these names ignoring case. Every value, numbers included, passes through
            /// its text form and Convert.ChangeType. A value that cannot convert, such as an empty
            /// string for an Int64, leaves the initialiser value.
            /// </summary>
            public Int64 msgType = 0;
            public Int64 tenantId = 0;
            public string email = "";
           /// <summary>
           /// ResponseUnsuccessful reads the JSON "status" before msgType. This field is filled
           /// only when the chosen class goes through the field copy.
           /// </summary>
           public Int64 status = 0;
        }

        /// <summary>
        /// Returned whenever a message cannot be mapped or parsed; content holds the raw JSON.
        /// </summary>
        public class NULLResponse : BaseResponse
        {
            /// <summary>
            /// Built directly rather than through the field copy, so the header fields keep their
            /// initial values. After a parse exception the text is prefixed with " JSON: "; for an
            /// unknown msgType it is the JSON unchanged.
            /// </summary>
            public String content = "";
        }

        /// <summary>
        /// Created by Activator.CreateInstance with no field copy, so msgType, tenantId, email and
        /// status keep their initial values even though the JSON carried a status.
        /// </summary>
        [SccResponseStatus(MessageTypes.INVALID_SESSION)]
        public class AgentInvalidSessionResponse : BaseResponse
        {
        }

        /// <summary>
        /// Filled from the object under a login message's "body" key, which goes through
        /// ParseComplexJToken into ParseJObject on this type.
        /// </summary>
        public class AgentLoginBody
        {
            public Int64 id = 0;
            public Int64 five9UserId = 0;
            public Int64 role = 0;
            public Int64 maxChat = 0;
            public Int64 maxEmail = 0;
            public Int64 maxSocial = 0;
            public Int64 tenantId = 0;
            public Int64 showProfiles = 0;
            public Int64 contentSearch = 0;
            public Int64 loginStatus = 0;
            /// <summary>
            /// String fields without initialisers stay null when their key is absent, while a key
            /// holding an empty or null value gives string.Empty.
            /// </summary>
            public String fname;
            public String lname;
            public String username;
            public String URLimage;
            public String chatWelcomeMessage;
            public String chatTerminateMessage;
            /// <summary>
            /// An empty JSON array leaves this null, not an empty list. A string value such as
            /// "[1,2]" is parsed as an array too. Each element is converted to Int64, and elements
            /// that fail are dropped.
            /// </summary>
            public List<Int64> groups;
        }


        [SCCMessageType(MessageTypes.MSG_AGENT_LOGIN)]
        public class AgentLoginResponse : BaseResponse
        {
            /// <summary>
            /// Stays null when the key is absent or holds a scalar, because a scalar cannot be
            /// converted to AgentLoginBody.
            /// </summary>
            public AgentLoginBody body;
        }

        [SCCMessageType(MessageTypes.MSG_AGENT_LOGOUT)]
        public class AgentLogoutResponse : BaseResponse
        {
            public string msg;
            public Int64 oldSession;
        }

        [SCCMessageType(MessageTypes.MSG_AGENT_CHANGE_STATUS)]
        public class AgentChangeStatusResponse : BaseResponse
        {
            public Int64 statusId = 0;
        }

        public class AgentStatusBody
        {
            /// <summary>
            /// Without initialisers these default to 0 and null when their keys are missing.
            /// </summary>
            public Int64 id;
            public Int64 shouldDisplay;
            public string name;
        }

        [SCCMessageType(MessageTypes.MSG_AGENT_GET_STATUSES)]
        public class AgentGetStatusesResponse : BaseResponse
        {
            /// <summary>
            /// Each object element becomes an AgentStatusBody. A scalar element fails conversion
            /// and is left out, so the list may be shorter than the array.
            /// </summary>
            public List<AgentStatusBody> body;
        }

        public class AgentDispositionBody
        {
            public Int64 id;
            /// <summary>
            /// Numeric flag; the IS_CLOSE values map to 0, 1 and 2 in declaration order.
            /// </summary>
            public Int32 isClose;
            public string disposition;
        }

        [SCCMessageType(MessageTypes.MSG_AGENT_GET_DISPOSITIONS)]
        public class AgentGetDispositionsResponse : BaseResponse
        {
            /// <summary>
            /// Each element's numeric isClose passes through text, so 1 becomes "1" and then Int32
            /// 1.
            /// </summary>
            public List<AgentDispositionBody> body;
        }

        /// <summary>
        /// Filled from the "author" object inside an offered item.
        /// </summary>
        public class Author
        {
            /// <summary>
            /// A fractional or out-of-range number fails conversion to Int64 and leaves 0.
            /// </summary>
            public Int64 birthday;
            public Int64 influenceScore;
            public Int64 enterpriseScore;
            public Int64 authorSpam;
            public Int64 gender;
            public Int64 enterpriseInfluence;
            public Int64 spamScore;
            /// <summary>
            /// Elements are converted to string one by one. An empty array leaves null.
            /// </summary>
            public List<string> accounts;
            public string lastName;
            public string middleName;
            public string locale;
            public List<string> topics;
            public string locationName;
            public string authorId;
            public string id;
            public string timezone;
            public string bio;
            public string email;
            public string name;
            public string personId;
            public string firstName;
        }

        public class ItemStartData
        {
            public long bodyType;
            public long id;
            public long validFile;
            public string textBodyPart;
        }

        /// <summary>
        /// Used directly by AgentAidOffer and as the list element of GetItemBody.items and
        /// AgentTransferReceived.body.
        /// </summary>
        public class AgentAidOfferItem
        {
            public double spam;
            public long wasResponded;
            public long assignedTime;
            public long NBATime;
            public long startTime;
            public long sentiment;
            public long enterpriseInfluence;
            public long workedById;
            public long datePublished;
            public long authorSpam;
            public long chatTerminated;
            public long NBATask;
            public long NLUTime;
            public long rulesTime;
            public long likeCount;
            public long rulesTask;
            public long mediaType;
            public long NLUTask;
            public long influenceScore;
            public long relevancy;
            public long groupId;
            public long clusterId;
            public string dispositionId;
            public string publicationId;
            public string description;
            public string personId;
            public string place;
            public string videoURL;
            public string url;
            /// <summary>
            /// Case-insensitive matching lets a "source" key fill this field. If two fields
            /// differed only in case, FirstOrDefault would take whichever GetFields returns first.
            /// </summary>
            public string Source;
            public string topicThreadId;
            public string socialItemId;
            /// <summary>
            /// Unlike the Int64 BaseResponse.tenantId, this is a string, so a JSON number arrives
            /// as its text, e.g. 7 becomes "7".
            /// </summary>
            public string tenantId;
            public string lockByName;
            public string linkCaption;
            public string lang;
            public string authorId;
            public string id;
            public string title;
            public string telligentId;
            public string profileId;
            public string linkURL;
            public string pictureURL;
            public string iconURL;
            public string usernames;
            public List<long> repliesList;
            public List<long> NBAList;
            /// <summary>
            /// A JSON object cannot fill this list. Only JSON arrays of objects are turned into
            /// list entries, and KeyValuePair has no settable public fields, so entries stay empty.
            /// </summary>
            public List<KeyValuePair<string,string>> chatCustomFields;
            public List<long> RulesList;
            /// <summary>
            /// Each object element is copied onto a new ItemStartData through ParseJObject.
            /// </summary>
            public List<ItemStartData> itemStartData;
            public List<long> attributes;
            public List<long> telligentKnowledge;
            public Author author;
        }

        [SCCMessageType(MessageTypes.MSG_AID_OFFER_ITEM)]
        public class AgentAidOffer : BaseResponse
        {
            /// <summary>
            /// The whole offered item sits under "item", and its nested "author" object and lists
            /// are parsed recursively.
            /// </summary>
            public AgentAidOfferItem item;
        }
        
        /// <summary>
        /// This class and the two reject classes below have the same shape. Only their MessageTypes
        /// value and class name tell them apart, which is what sends them to different handler
        /// methods.
        /// </summary>
        [SCCMessageType(MessageTypes.MSG_AGENT_ACCEPT_AID_ITEM)]
        public class AgentAcceptInteractionResponse : BaseResponse
        {
            public string itemId;
        }

        [SCCMessageType(MessageTypes.MSG_AID_REJECT_ITEM)]
        public class AgentRejectInteractionByServer : BaseResponse
        {
            public string itemId;
        }
        
        [SCCMessageType(MessageTypes.MSG_AGENT_REJECT_AID_ITEM)]
        public class AgentRejectInteractionResponse : BaseResponse
        {
            public string itemId;
        }

        public class AgentSetWorkByBody
        {
            public string lockByName;
            /// <summary>
            /// Kept at 0 when the key is absent or its text is not a whole number.
            /// </summary>
            public long workById = 0;
            public string itemId;
        }

        [SCCMessageType(MessageTypes.MSG_AGENT_SET_WORKBY)]
        public class AgentSetWorkBy : BaseResponse
        {
            public AgentSetWorkByBody body;
        }

        [SCCMessageType(MessageTypes.MSG_AID_ASSIGN_ITEM)]
        public class AgentAidAssignItem : BaseResponse
        {
            public string itemId;
        }

        /// <summary>
        /// Items sit one level deeper here, under body.items, with total beside them.
        /// </summary>
        public class GetItemBody
        {
             public List<AgentAidOfferItem> items;
             public long total;
        }
        
        [SCCMessageType(MessageTypes.MSG_AGENT_GET_ITEMS)]
        public class AgentGetItemResponse : BaseResponse
        {
            public GetItemBody body;
            public string location;
            public string topicThreadId;
            public string authorId;
        }

        /// <summary>
        /// Carries only the header fields, so only msgType, tenantId, email and status are copied.
        /// </summary>
        [SCCMessageType(MessageTypes.MSG_AGENT_KEEP_ALIVE)]
        public class AgentKeepAliveResponse : BaseResponse
        {
        }

        public class TenantGroupBody
        {
            public Int64 id = 0;
            public String name;
            /// <summary>
            /// Member ids converted element by element. An empty array leaves null.
            /// </summary>
            public List<long> users;
        }

        [SCCMessageType(MessageTypes.MSG_GET_TENANT_GROUPS)]
        public class AgentTenantGroupsResponse : BaseResponse
        {
            public List<TenantGroupBody> body;
        }

        public class UserBody
        {
            public Int64 id = 0;
            public Int64 five9UserId = 0;
            public Int64 role = 0;
            public Int64 maxChat = 0;
            public Int64 maxEmail = 0;
            public Int64 maxSocial = 0;
            public Int64 tenantId = 0;
            public Int64 loginStatus = 0;
            public Int64 contentSearch = 0;
            public String username;
            public String fname;
            public String lname;
            public String URLimage;
            /// <summary>
            /// A string here, unlike the Int64 field in AgentLoginBody; numbers are converted
            /// through their text form.
            /// </summary>
            public String showProfiles;
            public String chatWelcomeMessage;
            public String chatTerminateMessage;
            public List<Int64> groups;
        }

        [SCCMessageType(MessageTypes.MSG_AGENT_GET_USERS)]
        public class AgentGetUsersResponse : BaseResponse
        {
            /// <summary>
            /// Each object element becomes a UserBody. Elements that fail are skipped.
            /// </summary>
            public List<UserBody> body;
        }

        [SCCMessageType(MessageTypes.MSG_AGENT_TO_AGENT_TRANSFER)]
        public class AgentTransferToAgentResponse : BaseResponse
        {
            public string itemId;
        }

        [SCCMessageType(MessageTypes.MSG_AGENT_TRANSFER_RECEIVED)]
        public class AgentTransferReceived : BaseResponse
        {
            public string itemId;
            /// <summary>
            /// Holds full item objects, unlike the itemId-only transfer response above.
            /// </summary>
            public List<AgentAidOfferItem> body;
        }

        public class AgentSetDispositionBody
        {
            public Int64 dispositionId = 0;
            public string itemId;
        }

        [SCCMessageType(MessageTypes.MSG_AGENT_SET_DISPOSITION)]
        public class AgentSetDispositionResponse : BaseResponse
        {
            public AgentSetDispositionBody body;
        }

        [SCCMessageType(MessageTypes.MSG_SERVER_REMOVE_ITEM)]
        public class ServerRemoveItem : BaseResponse
        {
            public string itemId;
        }

        [SCCMessageType(MessageTypes.MSG_CHAT_CLIENT_TERMINATE)]
        public class ChatClientTerminate : BaseResponse
        {
            public string id;
        }

        public class ChatAgentAcceptBody
        {
            public string id;
            public string username;
            /// <summary>
            /// Filled through text conversion. A value that does not parse as Int64 leaves 0.
            /// </summary>
            public Int64 assignedTime = 0;
            public string lockByName;
            public Int64 waitTime = 0;
            public Int64 userId = 0;
        }
        
        /// <summary>
        /// Keyed on SUCCESS, so any message whose msgType is SUCCESS is parsed as a chat accept.
        /// </summary>
        [SCCMessageType(MessageTypes.SUCCESS)]
        public class ChatAgentAccept : BaseResponse
        {
            public ChatAgentAcceptBody body;
        }

        public class AgentSetWorkbyAbandonBody
        {
            /// <summary>
            /// A string, unlike the long workById in AgentSetWorkByBody, so a number arrives as
            /// text, e.g. 12 becomes "12".
            /// </summary>
            public string workById;
            public string itemId;
        }

        [SCCMessageType(MessageTypes.MSG_AGENT_SET_WORKBY_ABANDON)]
        public class AgentSetWorkbyAbandon : BaseResponse
        {
            /// <summary>
            /// Stays null when the message has no object under "body".
            /// </summary>
            public AgentSetWorkbyAbandonBody body;
        }


    }
}
