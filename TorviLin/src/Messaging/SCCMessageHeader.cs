/*
 * Holds the five header fields of a message in a dictionary and renders them as "header":{...}.
 * Typed properties read and write the entries, and to stays "server".
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace TorviLin.Messaging
{
    class SCCMessageHeader
    {
        const string defaultTo = "server";
        /// <summary>
        /// from, id, msgType and tenantId start as null and must all be set before ToString, which
        /// rejects any null value.
        /// </summary>
        private Dictionary<string, object> header = new Dictionary<string, object>(){ {"from",null}, {"id",null},
            {"msgType", null}, {"tenantId", null}, {"to", defaultTo} };
        
        public string From 
        {
            get { return (string)header["from"]; }
            set{ header["from"] = value; }
        }
        public long? Id
        {
            get { return (long?)header["id"]; }
            set { header["id"] = value; }
        }
        public MessageTypes MsgType
        {
            // Unboxing throws if msgType has not been set yet.
            get { return (MessageTypes)header["msgType"]; }
            set { header["msgType"] = value; }
        }
        public long? TenantId
        {
            get { return (long?)header["tenantId"]; }
            set { header["tenantId"] = value; }
        }

        private string To 
        {
            get { return (string)header["to"]; }
            set { header["to"] = value; }
        }
        /// <summary>
        /// Password and TenantName live outside the dictionary, so they never appear in the
        /// rendered header.
        /// </summary>
        public string Password
        {
            get;
            set;
        }
        public string TenantName
        {
            get;
            set;
        }        

        public override string ToString()
        {
            // When no value is null, FirstOrDefault returns a default pair with a null key, so
            // only a real entry with a null value throws. Setting Id or TenantId to null counts as
            // missing.
            var el = header.FirstOrDefault(item => item.Value == null);
            if(el.Key != null && el.Value == null)
            {
                throw new Exception("SCC Message Header is not valid");
            }

            StringBuilder headerBuilder = new StringBuilder();

            headerBuilder.Append("\"header\":{");

            foreach (var pair in header)
            {
                headerBuilder.Append(KeyPairSerializer.Serialize(pair));
                headerBuilder.Append(",");
            }
            headerBuilder.Remove(headerBuilder.Length - 1, 1);
            headerBuilder.Append("}");

            return headerBuilder.ToString();
        }       
    }
}
