/*
 * Defines the numeric codes used as message types in the header, plus agent status codes.
 * KeyPairSerializer writes a MessageTypes value as its int, so only the number reaches the wire.
 * Several code families share values. Many members equal 1, and SUCCESS, ERROR and INVALID_SESSION
 * have the same numbers as MSG_CHAT_AGENT_ACCEPT, MSG_CHAT_AGENT_MESSAGE and
 * MSG_CHAT_AGENT_TERMINATE, so converting a number back to a name cannot tell them apart.
 */
namespace TorviLin.Messaging
{
    public enum MessageTypes
    {
	            DASHBOARD_SUCCESS = 17000,

	            /// <summary>
	            /// These three result codes, 18000 to 18002, share their values with the agent chat
	            /// codes further down.
	            /// </summary>
	            SUCCESS = 18000,
	            ERROR = 18001,
	            INVALID_SESSION = 18002,

	            /// <summary>
	            /// SUCCESS_UPLOADING_FILE, RESULT_GET_REPORT_SUCCESS, MSG_TEXT, STATE_PENDING,
	            /// FROM_AGENT, CHAT_STATE_ACTIVE and IN all equal 1. Parsing by name works, but
	            /// mapping 1 back to a name returns just one of them.
	            /// </summary>
	            SUCCESS_UPLOADING_FILE = 1,

	            /// <summary>
	            /// These two are the only negative values in the enum.
	            /// </summary>
	            MSG_BROWSER_NOT_SUPPORTED = -100,
	            MSG_CONNECTION_NOT_AVAILABLE = -101,

	    	    MSG_GET_REPORTS = 64,			//From AdminAPI
	            MSG_GET_DATA = 20000,
	            RESULT_GET_REPORT_SUCCESS = 1,
	    	    MSG_GET_LISTENERS = 68,			//From AdminAPI
	    	    MSG_GET_LISTENERS_MEDIA = 69,	//From AdminAPI
	            MSG_UPLOAD_EMAIL_ATTACHMENT = 82,
                MSG_GET_TENANT_ID = 97,

	            MSG_AGENT_LOGIN = 1000,
	            MSG_AGENT_LOGOUT = 1001,
                MSG_AGENT_CREATE = 1002,
	            MSG_AGENT_GET_SETTINGS = 1003,
	            MSG_AGENT_SET_SETTINGS = 1004,
	            MSG_AGENT_GET_ITEMS = 1100,
	            MSG_AGENT_SET_DISPOSITION = 1101,
	            MSG_AGENT_SET_WORKBY = 1102,
	            MSG_AGENT_SET_WORKBY_ABANDON = 1103,
	            MSG_AGENT_ITEM_REPLY = 1104,
	            MSG_AGENT_GET_DISPOSITIONS = 1105,
	            MSG_AGENT_GET_ISSUESBIN = 1106,
	            MSG_AGENT_KEEP_ALIVE = 1108,
                MSG_AGENT_SUBMIT_ITEM = 1110,
	            MSG_AGENT_ITEM_WALLBOARD_STATS = 1111,

	            MSG_AGENT_GET_STATUSES = 1200,
	            MSG_AGENT_GET_PROFILES = 1201,
	            MSG_AGENT_CHANGE_STATUS = 1202,
	            MSG_AGENT_ADD_NOTE = 1500,
	            MSG_AGENT_GET_ASSISTANCE = 1501,
	            MSG_AGENT_GET_CLUSTERS = 1502,
	            MSG_AGENT_SET_CLUSTER = 1503,
	            MSG_AGENT_SET_SENTIMENT = 1504,
	            MSG_AGENT_SET_SPAM = 1505,
	            MSG_AGENT_SET_WALLBOARD = 1506,
	            MSG_AGENT_GET_USERS = 1601,
                MSG_AGENT_SAVE_PASSWORD = 1604,
                MSG_AGENT_GET_AUTHOR = 1605,
                MSG_AGENT_GET_HOME_TOTALS=1606,
                MSG_SUPERVISOR_GET_TOTALS=1607,
                MSG_DIRECT_MESSAGE = 1608,
                MSG_CREATE_TOPIC = 1609,
                /// <summary>
                /// MSG_UPDATE_TOPIC is 1707 although it is listed among the 16xx codes, so check
                /// the whole enum for a free number before adding one.
                /// </summary>
                MSG_UPDATE_TOPIC = 1707,
                MSG_ASSIGN_TOPIC = 1610,
                MSG_SEARCH_TOPIC = 1611,
                MSG_SEARCH_AUTHOR = 1612,
                MSG_GET_AUTHOR_ACCOUNT_ASSOCIATION=1614,
                MSG_AGENT_SAVE_LOGIN_STATUS = 1615,
                MSG_AGENT_GET_CALLBACK_URL = 1616,
	            MSG_ADD_AUTHOR_ACCOUNT = 1700,
	            MSG_UPDATE_AUTHOR_ACCOUNT = 1701,
	            MSG_UPDATE_AUTHOR = 1702,
	            MSG_ASSIGN_AUTHOR = 1703,
	            MSG_GET_MEDIA_TYPES = 1704,
	            MSG_SAVE_ATTRIBUTES = 1706,
                MSG_GET_TENANT_GROUPS = 1750,
                
	            MSG_DB_INFLUENCE_RELEVENCY = 1900,
	            MSG_DB_GET_TEMPLATES = 1901,
                MSG_DB_GET_VIRTUAL_SCREEN = 1902,
                MSG_DB_UPDATE_VIRTUALSCRREN = 1903,
	            /// <summary>
	            /// SCCApiCommunicator's accept and reject interaction commands send 19501 and 19502
	            /// from this group.
	            /// </summary>
	            MSG_AID_OFFER_ITEM = 19500,
	            MSG_AGENT_ACCEPT_AID_ITEM = 19501,
	            MSG_AGENT_REJECT_AID_ITEM = 19502,
	            MSG_AID_ASSIGN_ITEM = 19503,
	            MSG_AID_REJECT_ITEM = 19504,
	            MSG_PRIVATE_MESSAGES = 2000,
	            MSG_DELETE_MESSAGE = 2001,
	            MSG_MARK_AS_READ_MESSAGE = 2002,
                MSG_PRIVATE_REPLY_MSG = 2003,
	            MSG_AGENT_CREATE_NOTIFICATION = 2100,
	            MSG_AGENT_GET_ALL_NOTIFICATIONS = 2101,
	            MSG_AGENT_DELETE_NOTIFICATION = 2102,
	            MSG_AGENT_EXPIRED_NOTIFICATIONS = 2103,
		        MSG_AGENT_MODIFY_NOTIFICATIONS = 2104,
		        MSG_AGENT_SOURCE_ASSOCIATION = 2200,
		        MSG_AGENT_CONTENT_SEARCH = 2300,
                MSG_AGENT_SEARCH = 2301,

		        MSG_CHAT_CLIENT_REQUEST = 17001,
		        MSG_CHAT_CLIENT_MESSAGE = 17002,
		        MSG_CHAT_CLIENT_TERMINATE = 17003,
		        MSG_CHAT_CLIENT_MESSAGE_RECEIVED = 17004,
                MSG_CHAT_CLIENT_TYPING = 17005,
                MSG_CHAT_CLIENT_RENEW = 17006,

                /// <summary>
                /// MSG_CHAT_AGENT_ACCEPT, _MESSAGE and _TERMINATE reuse 18000 to 18002, the numbers
                /// of SUCCESS, ERROR and INVALID_SESSION; no member has 18006.
                /// </summary>
                MSG_CHAT_AGENT_ACCEPT = 18000,
                MSG_CHAT_AGENT_MESSAGE = 18001,
                MSG_CHAT_AGENT_TERMINATE = 18002,
                MSG_CHAT_AGENT_TRANSFER = 18003,
                MSG_CHAT_AGENT_MESSAGE_TO_AGENT = 18004,
                MSG_CHAT_AGENT_TYPING = 18005,
                MSG_CHAT_AGENT_MESSAGE_RECEIVED = 18007,
                MSG_CHAT_AGENT_ADD_AGENT_TO_CHAT = 18008,
                MSG_CHAT_AGENT_REMOVE_AGENT_FROM_CHAT = 18009,
                MSG_SERVER_REMOVE_ITEM = 18010,
                /// <summary>
                /// These follow MSG_GET_TENANT_GROUPS (1750) numerically although they are listed
                /// here; SCCApiCommunicator sends 1751 and 1752.
                /// </summary>
                MSG_AGENT_TO_GROUP_TRANSFER = 1751,
                MSG_AGENT_TO_AGENT_TRANSFER = 1752,
                MSG_AGENT_TRANSFER_RECEIVED = 1753,
    	    
	            /// <summary>
	            /// The remaining groups each restart at 1, so their values overlap one another and
	            /// SUCCESS_UPLOADING_FILE.
	            /// </summary>
	            MSG_TEXT = 1,
	            MSG_HTML = 2,
	            MSG_VOICE = 3,
	            MSG_VIDEO = 4,
	            MSG_FILE = 5,

	            STATE_PENDING = 1,
	            STATE_DELIVERED = 2,
	            STATE_TYPING = 3,
	            STATE_DELETING = 4,

	            FROM_AGENT = 1,
	            FROM_CLIENT = 2,
	            FROM_SERVER = 3,
	            FROM_TYPING = 4,
    	    
	            CHAT_STATE_ACTIVE = 1,
	            CHAT_STATE_TEMINATED = 2,
    	    
                IN = 1,
            	OUT = 2,

                
    }

    /// <summary>
    /// AVAILABLE and BUSY are 0 and 1. Every other status is negative: a multiple of -1000, or
    /// -1020 for LOGGED_OUT.
    /// </summary>
    public enum SccAgentStatuses
    {
         AVAILABLE = 0, BUSY = 1, OFFLINE = -1000, LOGGED_OUT = -1020,
                                ON_SOCIAL = -2000, ON_CHAT = -3000, ON_EMAIL = -4000, REFUSED_ITEM = -5000, LOGGED_IN = -6000
    }
}
