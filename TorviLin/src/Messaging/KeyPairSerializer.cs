/*
 * Turns one key/value pair into JSON member text such as "key":value, which the header and body
 * classes join into their objects. The key is always written as an escaped JSON string, and a type
 * switch picks how the value is written.
 */
using System.Collections.Generic;
using System.Text;
using Newtonsoft.Json;

namespace TorviLin.Messaging
{
    class KeyPairSerializer
    {
        public static string Serialize(KeyValuePair<string, object> pair)
        {
            StringBuilder stringed = new StringBuilder();
            stringed.Append(JsonConvert.ToString(pair.Key));
            stringed.Append(":");
            stringed.Append(SerializeValue(pair.Value).ToString());

            return stringed.ToString();
        }

        private static StringBuilder SerializeValue(object value)
        {
            StringBuilder stringed = new StringBuilder();

            if(value == null)
            {
                stringed.Append("null");
            }
            else if(value is MessageTypes)
            {
                stringed.Append((int)value);
            }            
            else if(value is string)
            {
                stringed.Append(JsonConvert.ToString((string)value));
            }
            else if(value is bool)
            {
                    // bool.ToString gives True or False, so it is lowercased to the JSON literals
                    // true and false.
                    stringed.Append(value.ToString().ToLower());
            }
            else if(value is int)
            {
                stringed.Append(((int)value));
            }
            else
            {
                // Any other type, such as long, is written by its ToString without quotes, so 5L
                // becomes 5.
                stringed.Append(value);
            }

            return stringed;
        }
    }
}
