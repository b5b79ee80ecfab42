/*
 * Holds the JSON key names of SCC messages; the parser reads the message type through MSG_TYPE.
 */
using System.Linq;

namespace TorviLin.Messaging
{
   class MessageFields
   {
      public const string FROM = "from";
      public const string ID = "id";
      public const string MSG_TYPE = "msgType";
      public const string TENANT_ID = "tenantId";
      public const string TO = "to";
      public const string STATUS_ID = "statusId";
      public const string ITEM_ID = "itemId";
      public const string USERNAME = "username";
   }
}
