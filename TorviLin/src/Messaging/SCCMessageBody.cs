/*
 * Collects the body fields of one message and renders them as the JSON member "body":{...}.
 * KeyPairSerializer writes each pair, in dictionary enumeration order.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace TorviLin.Messaging
{
    class SCCMessageBody
    {
        private Dictionary<string, object> body = new Dictionary<string,object>();
        /// <summary>
        /// Dictionary.Add throws on a duplicate key, so each field name can be added only once
        /// until Clear.
        /// </summary>
        public void AddField(string key, object value)
        {
            body.Add(key, value);
        }
       
        public override string ToString()
        {
            // An empty body renders as null, not "body":{}, so callers must check IsEmpty or
            // handle null.
            if(body.Count == 0)
            {
                return null;
            }

            var el = body.FirstOrDefault(item => item.Key == null);
            if(el.Key == null && el.Value != null)
            {
                throw new Exception("SCC Message Body is not valid");
            }

            StringBuilder bodyBuilder = new StringBuilder();

            bodyBuilder.Append("\"body\":{");

            foreach (var pair in body)
            {
                bodyBuilder.Append(KeyPairSerializer.Serialize(pair));
                bodyBuilder.Append(",");
            }
            // Drops the trailing comma, which is always present because the body is non-empty.
            // itemId "9" and isClose 1 give "body":{"itemId":"9","isClose":1}.
            bodyBuilder.Remove(bodyBuilder.Length - 1, 1);
            bodyBuilder.Append("}");

            return bodyBuilder.ToString();

        }

        public void Clear()
        {
            this.body.Clear();
        }

        public bool IsEmpty()
        {
            return this.body.Count == 0;
        }
    }
}
