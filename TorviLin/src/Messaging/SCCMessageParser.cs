/*
 * Turns a raw SCC JSON string into a typed response object. ParseJsonEvent makes sure the map from
 * MessageTypes to response class is built. ConvertJsonToResponse then checks the status field
 * first and otherwise picks the class by msgType. ParseJObject fills public fields whose names
 * match the JSON keys and hands arrays and nested objects to ParseComplexJToken, which calls back
 * into ParseJObject. ChangeType converts leaf values. Most failures are logged and swallowed: a
 * field that fails keeps its default, and an unusable message becomes a NULLResponse carrying its
 * text. Non-string input throws.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Collections;

using log4net;


using Newtonsoft.Json;
using Newtonsoft.Json.Linq;


using SCCR = TorviLin.Messaging.SCCResponseMessages;


namespace TorviLin.Messaging
{
    public class SCCMessageParser
    {
        #region Private members
        /// <summary>
        /// Output from this class goes to the logger named for Five9SCCUtilities.
        /// </summary>
        private static readonly ILog log = LogManager.GetLogger(typeof(Five9SCCUtilities));

        /// <summary>
        /// Shared static map from message type to response class; it stays null until a cache fill
        /// completes.
        /// </summary>
        private static Dictionary<MessageTypes, Type> messageResponsesClasses = null;
        #endregion

        #region Public members
        public static object ParseJsonEvent(Object json)
        {
            object objRet = null;
            log.Info("ParseJsonEvent");
            
            if (json is String)
            {
                CacheMessageResponseClasses();
                objRet = ConvertJsonToResponse((String)json);
            }
            else
            {
                log.Error("JSON object is not string: " + json.GetType().Name);
                throw new Exception("JSON object is not string");
            }

            return objRet;
        }

        /// <summary>
        /// Filled on first use and kept only once filled, so a concurrent first call finds it null
        /// and fills its own, and a fill that fails is tried again. Two classes carrying the same
        /// MessageTypes value make Add throw.
        /// </summary>
        public static void CacheMessageResponseClasses()
        {
            if (messageResponsesClasses == null)
            {
                var classes = new Dictionary<MessageTypes, Type>();

                log.Info("Caching Scc response classes");

                // Scans only assemblies whose full name starts with "Quavanor" and classes in the
                // TorviLin.Messaging namespace. Nested response classes report that namespace too,
                // so they are included. Of an assembly whose types do not all load (the add-in's WPF
                // views where WPF is absent), the types that load are scanned.
                IEnumerable<Type> sccResponses = AppDomain.CurrentDomain.GetAssemblies().
                                                 Where(t => t.FullName.StartsWith("Quavanor")).
                                                 SelectMany(t => { try { return t.GetTypes(); } catch (ReflectionTypeLoadException e) { return e.Types.Where(x => x != null).ToArray(); } }).
                                                 Where(t => t.IsClass && t.Namespace == "TorviLin.Messaging");

                foreach (Type type in sccResponses)
                {
                    // Only the first SCCMessageTypeAttribute counts. A class that also carries
                    // SccResponseStatusAttribute is registered under both values.
                    Object[] attributes = type.GetCustomAttributes(typeof(SCCMessageTypeAttribute), false);
                    if (attributes != null && attributes.Length > 0)
                    {
                        classes.Add(((SCCMessageTypeAttribute)attributes[0]).mMessageType, type);
                    }

                    attributes = type.GetCustomAttributes(typeof(SccResponseStatusAttribute), false);
                    if (attributes != null && attributes.Length > 0)
                    {
                        classes.Add(((SccResponseStatusAttribute)attributes[0]).mMessageType, type);
                    }
                }
                messageResponsesClasses = classes;
            }
        }

        /// <summary>
        /// Reads the top-level status as an int and treats it as a MessageTypes value. Only
        /// INVALID_SESSION short-circuits, returning a new instance of the class registered for it.
        /// Any other status, or no status, returns null so that parsing continues by msgType. A
        /// status that cannot convert to int throws, and ConvertJsonToResponse turns that into a
        /// NULLResponse.
        /// </summary>
        private static SCCR.BaseResponse ResponseUnsuccessful(JObject jsonEvt)
        {
            var jtoken = jsonEvt.SelectToken("status");
            if (jtoken != null)
            {
                MessageTypes msgType = (MessageTypes)(int)jtoken;
                if (msgType == MessageTypes.INVALID_SESSION)
                {
                    log.Error("Response message is not successful: " + msgType.ToString());
                    if (log.IsDebugEnabled)
                    {
                        // Logged at Error level, but only when debug logging is on.
                        log.Error("JSON message: " + jsonEvt.ToString());
                    }
                    // The registered class needs a parameterless constructor. If no class is
                    // registered for this value, the lookup throws and the caller's catch produces
                    // a NULLResponse.
                    return (SCCR.BaseResponse)Activator.CreateInstance(messageResponsesClasses[msgType]);
                }
            }
            return null;
        }

        private static Object ConvertJsonToResponse(String json)
        {
            SCCR.BaseResponse response = null;

            log.Info("ConvertJsonToResponse");

            try
            {
                // Dates are left as the text they came as; a string field keeps that text.
                var tokens = JsonConvert.DeserializeObject<JObject>(json, new JsonSerializerSettings { DateParseHandling = DateParseHandling.None });

                response = ResponseUnsuccessful(tokens);
                if (response == null)
                {
                    // A missing or non-integer msgType throws here and ends in the catch below.
                    MessageTypes msgType = (MessageTypes)(int)tokens.SelectToken(MessageFields.MSG_TYPE);
                    if (!messageResponsesClasses.ContainsKey(msgType))
                    {
                        log.Error("No class for JSON message " + msgType.ToString());
                        if (log.IsDebugEnabled)
                        {
                            log.Error("JSON message: " + json);
                        }
                        // An unregistered type keeps the raw JSON unchanged in content. The catch
                        // below instead prefixes it with " JSON: ".
                        response = new SCCR.NULLResponse();
                        ((SCCR.NULLResponse)response).content = json;
                    }
                    else
                    {
                        log.Info("ParseJObject for message type: " + (int)msgType);

                        response = (SCCR.BaseResponse)ParseJObject(tokens, messageResponsesClasses[msgType]);
                    }
                }
            }
            catch (Exception ex)
            {
                log.Error("JSON conversion error: " + ex);
                response = new SCCR.NULLResponse();
                ((SCCR.NULLResponse)response).content = " JSON: " + json;
            }

            return response;
        }

        /// <summary>
        /// Builds a value of the given type from an array, an object or a scalar token, and returns
        /// null on any failure. For an array, the type must be a list with one generic argument.
        /// Each element is converted to that argument's type and added. For example, ["1","x","3"]
        /// into List&lt;int&gt; gives [1, 3], because "x" converts to null and is skipped. An empty
        /// array yields null, so the field keeps its default.
        /// </summary>
        private static object ParseComplexJToken(JToken token, Type type)
        {
            object objRet = null;
            try
            {
                if (token.Type == JTokenType.Array)
                {
                    JArray arrayToken = (JArray)token;
                    if (arrayToken != null && arrayToken.Count > 0)
                    {
                        objRet = Activator.CreateInstance(type);
                        // A failure on one element is logged and skips only that element.
                        foreach (JToken t in arrayToken)
                        {
                            object val = null;
                            try
                            {
                                if (t.Type == JTokenType.Array || t.Type == JTokenType.Object)
                                {
                                    log.Info(string.Format("Parse token of type {0}", type.GetGenericArguments()[0]));
                                    // Nested arrays and objects recurse with the list's element
                                    // type.
                                    val = ParseComplexJToken(t, type.GetGenericArguments()[0]);
                                }
                                else
                                {
                                    if (t.Values().Count() > 1)
                                    {
                                        log.Error(string.Format("JSON conversion error. Token of type {0} for type {1} contains {2} values", token.Type.ToString(), type, token.Values().Count()));
                                        throw new Exception(string.Format("JSON conversion error. Token of type {0} for type {1} contains {2} values", token.Type.ToString(), type, token.Values().Count()));
                                    }
                                    val = ((JValue)t).Value;
                                    val = ChangeType(val, type.GetGenericArguments()[0]);
                                }

                                if (val != null)
                                {
                                    ((IList)objRet).Add(val);
                                }
                            }
                            catch (Exception ex)
                            {
                                log.Error("Exception: " + ex);
                            }
                        }
                    }
                }
                else
                    if (token.Type == JTokenType.Object)
                    {
                        log.Info(string.Format("Parse token of type {0}", type));
                        // An object token becomes a new instance of the type, filled field by
                        // field.
                        objRet = ParseJObject((JObject)token, type);
                    }
                    else
                    {
                        if (token.Values().Count() > 1)
                        {
                            log.Error(string.Format("JSON conversion error. Token of type {0} for type {1} contains {2} values", token.Type.ToString(), type, token.Values().Count()));
                            throw new Exception(string.Format("JSON conversion error. Token of type {0} for type {1} contains {2} values", token.Type.ToString(), type, token.Values().Count()));
                        }
                        objRet = ((JValue)token).Value;

                        objRet = ChangeType(objRet, type);
                    }

            }
            catch (Exception ex)
            {
                // Any failure returns null, which leaves the caller's field unset.
                log.Error("Exception: " + ex);
            }

            return objRet;
        }

        /// <summary>
        /// Creates an instance of the type and sets its public fields from the JSON keys.
        /// Properties are never filled. Keys with no matching field are logged and skipped, and
        /// fields with no key keep their defaults. The type needs a parameterless constructor, or
        /// the exception reaches the caller.
        /// </summary>
        private static object ParseJObject(JObject tokenObject, Type type)
        {
            object resultObj = CreateTypeInstance(type);
            FieldInfo[] typeFields = type.GetFields();

            foreach (KeyValuePair<string, JToken> property in tokenObject)
            {
                String tokenName = property.Key;

                // Matching ignores case, so the key "msgType" fills a field named MsgType or
                // msgtype.
                FieldInfo field = typeFields.FirstOrDefault(f => string.Compare(f.Name, tokenName, true) == 0);
                if (property.Value == null)
                {
                    log.Error("JSON conversion error. Value of " + property.Key + " is null");
                }
                if (field != null)
                {
                    object val = null;

                    var token = tokenObject.SelectToken(tokenName);

                    try
                    {
                        if (token.Type == JTokenType.Array || token.Type == JTokenType.Object)
                        {
                            val = ParseComplexJToken(token, field.FieldType);
                        }
                        else if (token.Type == JTokenType.String && property.Value.ToString().Length > 1)
                        {
                            string data = property.Value.ToString();
                            if (data[0] == '[' && data[data.Length-1] == ']')
                            {
                                // A string that holds a JSON array is parsed again. For example,
                                // the text "[1,2]" fills a List<int> field with 1 and 2.
                                var newtoken = JToken.Parse(property.Value.ToString());
                                val = ParseComplexJToken(newtoken, field.FieldType);
                            }
                            else
                            {
                                val = property.Value.ToString();
                            }
                        }
                        else
                        {
                            // Numbers, booleans and nulls go through their text form. A JSON null
                            // gives an empty string, which becomes string.Empty for a string field
                            // and fails conversion for other types.
                            val = property.Value.ToString();
                        }

                        // A nested result already of the field's type passes through unchanged. A
                        // null leaves the field at its default.
                        val = ChangeType(val, field.FieldType);
                        if (val != null)
                        {
                            // The field is set only when conversion succeeded, so a bad value
                            // keeps the default from CreateTypeInstance.
                            field.SetValue(resultObj, val);
                        }
                    }
                    catch (Exception ex)
                    {
                        log.Error("Exception: " + ex);
                    }
                }
                else
                {
                    log.Error("JSON conversion error. Field \"" + tokenName + "\" is missed in " + type);
                }
            }

            return resultObj;
        }

        /// <summary>
        /// Returns null on failure instead of throwing. For a string target, a null or empty value
        /// becomes string.Empty and any other value its string form.
        /// </summary>
        private static object ChangeType(object value, Type conversionType)
        {
            if (conversionType == typeof(string) && (value == null || string.Empty.Equals(value)))
            {
                return string.Empty;
            }

            try
            {
                // For example, "42" to int gives 42, while "abc" to int throws, is logged, and
                // returns null.
                return Convert.ChangeType(value, conversionType);
            }
            catch (Exception ex)
            {
                log.Error(string.Format("Could not convert value [{0}] to type [{1}]. Exception: {2}", value, conversionType.ToString(), ex));
            }
            return null;
        }

        private static object CreateTypeInstance(Type type)
        {
            // String has no parameterless constructor, so Activator.CreateInstance cannot make
            // one. An empty string is used instead.
            if (type == typeof(string))
            {
                return string.Empty;
            }
            return Activator.CreateInstance(type);
        }
        #endregion

    }
}
