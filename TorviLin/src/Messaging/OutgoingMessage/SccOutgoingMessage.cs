/*
 * Builds outgoing SCC JSON messages. Connection values are set once in the static fields and
 * copied into each new header when it is constructed. ComposeMessage wraps that header, plus the
 * body when it has fields, in one pair of braces.
 */
using System;
using System.Linq;
using System.Text;

namespace TorviLin.Messaging.OutgoingMessage
{
    class SccOutgoingMessage
    {
        #region Static members
        public static string From;
        public static string TenantName;
        public static long TenantId;
        public static string Password;
        public static long RightNowId;
        public static string RnChatClientID;
        private static Int64 Id;
        #endregion
        #region Private members
        private SCCMessageBody body;
        private SCCMessageHeader header;
        #endregion

        #region Public methods
        public SccOutgoingMessage()
        {
            header = new SCCMessageHeader();
            body = new SCCMessageBody();

            header.From = From;
            header.TenantName = TenantName;
            header.Password = Password;
            // The header takes the counter's value now, at construction, not when the message is
            // composed.
            header.Id = Id;
            header.TenantId = TenantId;
        }

        public string ComposeMessage()
        {
            // This increment comes after the header already took its Id, so it changes only
            // messages constructed later. For example, with Id at 5, a new message carries 5 and
            // composing it moves Id to 6.
            Id++;

            StringBuilder strMessage = new StringBuilder();
            strMessage.Append("{");
            strMessage.Append(header.ToString());
            // An empty body adds no comma, so the output is "{" + header + "}".
            if (!body.IsEmpty())
            {
                strMessage.Append(",");
                strMessage.Append(body.ToString());
            }
            strMessage.Append("}");
            return strMessage.ToString();
        }

        public void AddFieldToBody(string key, Object value)
        {
            body.AddField(key, value);
        }

        public void SetMessageType(MessageTypes msgType)
        {
            header.MsgType = msgType;
        }

        public MessageTypes GetMessageType()
        {
            return header.MsgType;
        }

        public string GetHeader()
        {
            return header.ToString();
        }
        #endregion
    }
}
