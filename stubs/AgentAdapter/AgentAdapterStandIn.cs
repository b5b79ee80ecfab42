// Stand-in for the agent adapter: a plain SOAP 1.1 service over HTTP on 127.0.0.1 (a free port
// chosen at start, or the address given) serving the agentPort operations BelteRen calls, with the contract's own message
// classes. It keeps a listener registry and an event queue per listener that checkEvent drains; the
// version, status and agent answers are what a test sets, and a test pushes events with Push.
// Every request message it answers is kept in Requests. The operations of each module stand in
// partial files beside this one.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Reflection;
using System.ServiceModel;
using System.Text;
using System.Threading;
using System.Xml;
using System.Xml.Serialization;
using BelteRen.LanvoVio;

namespace Stubs.AgentAdapter
{
    public partial class AgentAdapterStandIn : HttpStandIn
    {
        private const string SoapNs = "http://schemas.xmlsoap.org/soap/envelope/";
        private static readonly ConcurrentDictionary<Type, XmlSerializer> Serializers = new ConcurrentDictionary<Type, XmlSerializer>();
        private readonly ConcurrentDictionary<string, BlockingCollection<@event>> _listeners = new ConcurrentDictionary<string, BlockingCollection<@event>>();
        private int _waiting;

        public AgentAdapterStandIn(string address = "/") : base(address)
        {
            Agents = new Dictionary<long, agentInfo>();
        }

        public string Address { get { return Url + "agent/v2"; } }
        public string Version { get; set; }
        public agentBridgeStatus Status { get; set; }
        public userInfo Self { get; set; }
        public userDetails Details { get; set; }
        public Dictionary<long, agentInfo> Agents { get; private set; }
        public int ListenerCount { get { return _listeners.Count; } }
        /// <summary>The checkEvent calls now waiting for an event.</summary>
        public int Waiting { get { return _waiting; } }
        /// <summary>The request messages answered, oldest first.</summary>
        public readonly ConcurrentQueue<object> Requests = new ConcurrentQueue<object>();

        /// <summary>Stops answering, as an adapter that ends: its listeners are gone.</summary>
        public override void Stop()
        {
            base.Stop();
            foreach (string id in _listeners.Keys)
                Drop(id);
        }

        /// <summary>Queues the event for every registered listener.</summary>
        public void Push(@event evt)
        {
            foreach (var queue in _listeners.Values)
                queue.Add(evt);
        }

        private addListenerResponse addListener(addListenerRequest request)
        {
            string id = request.name + "#" + Guid.NewGuid().ToString("N");
            _listeners[id] = new BlockingCollection<@event>();
            return new addListenerResponse { @return = id };
        }

        private removeListenerResponse removeListener(removeListenerRequest request)
        {
            if (!Drop(request.listenerId))
                throw new FaultException("Unknown listener");
            return new removeListenerResponse();
        }

        private checkEventResponse checkEvent(checkEventRequest request)
        {
            BlockingCollection<@event> queue;
            if (request.listenerId == null || !_listeners.TryGetValue(request.listenerId, out queue))
                throw new FaultException("Unknown listener");
            // A listener removed meanwhile ends the wait at once.
            @event evt;
            Interlocked.Increment(ref _waiting);
            bool taken = queue.TryTake(out evt, request.timeout);
            Interlocked.Decrement(ref _waiting);
            return new checkEventResponse { @return = taken ? evt : new timeout() };
        }

        private getVersionResponse getVersion(getVersionRequest request)
        {
            return new getVersionResponse { @return = Version };
        }

        private getStatusResponse getStatus(getStatusRequest request)
        {
            return new getStatusResponse { @return = Status };
        }

        private getSelfInfoResponse getSelfInfo(getSelfInfoRequest request)
        {
            return new getSelfInfoResponse { @return = Self };
        }

        private getAgentInfoResponse getAgentInfo(getAgentInfoRequest request)
        {
            agentInfo agent;
            if (!Agents.TryGetValue(request.agentId, out agent))
                throw new FaultException("Unknown agent " + request.agentId);
            return new getAgentInfoResponse { @return = agent };
        }

        private getUserDetailsResponse getUserDetails(getUserDetailsRequest request)
        {
            return new getUserDetailsResponse { @return = Details };
        }

        private bool Drop(string listenerId)
        {
            BlockingCollection<@event> queue;
            if (listenerId == null || !_listeners.TryRemove(listenerId, out queue))
                return false;
            queue.CompleteAdding();
            return true;
        }

        /// <summary>
        /// Reads the operation from the name of the body's element, calls the method of that name
        /// with the request message and writes its response message, or a SOAP fault.
        /// </summary>
        protected override string Handle(HttpListenerRequest request, HttpListenerResponse response)
        {
            var body = new MemoryStream();
            try
            {
                object answer;
                using (XmlReader reader = XmlReader.Create(request.InputStream))
                {
                    reader.ReadToFollowing("Body", SoapNs);
                    reader.ReadStartElement();
                    reader.MoveToContent();
                    MethodInfo operation = GetType().GetMethod(reader.LocalName, BindingFlags.NonPublic | BindingFlags.Instance);
                    if (operation == null)
                        throw new FaultException("Unknown operation " + reader.LocalName);
                    object message = SerializerOf(operation.GetParameters()[0].ParameterType).Deserialize(reader);
                    Requests.Enqueue(message);
                    try
                    {
                        answer = operation.Invoke(this, new[] { message });
                    }
                    catch (TargetInvocationException e)
                    {
                        throw e.InnerException;
                    }
                }
                Write(body, writer => SerializerOf(answer.GetType()).Serialize(writer, answer));
            }
            catch (Exception e)
            {
                response.StatusCode = 500;
                body.SetLength(0);
                Write(body, writer =>
                {
                    writer.WriteStartElement("s", "Fault", SoapNs);
                    writer.WriteElementString("faultcode", "s:Server");
                    writer.WriteElementString("faultstring", e.Message);
                    writer.WriteEndElement();
                });
            }
            response.ContentType = "text/xml; charset=utf-8";
            return Encoding.UTF8.GetString(body.GetBuffer(), 0, (int)body.Length);
        }

        private static void Write(Stream stream, Action<XmlWriter> writeBody)
        {
            using (XmlWriter writer = XmlWriter.Create(stream, new XmlWriterSettings { OmitXmlDeclaration = true, Encoding = new UTF8Encoding(false) }))
            {
                writer.WriteStartElement("s", "Envelope", SoapNs);
                writer.WriteStartElement("s", "Body", SoapNs);
                writeBody(writer);
                writer.WriteEndElement();
                writer.WriteEndElement();
            }
        }

        /// <summary>A serializer of a message class, rooted at its wrapper element.</summary>
        private static XmlSerializer SerializerOf(Type message)
        {
            return Serializers.GetOrAdd(message, type =>
            {
                var contract = (MessageContractAttribute)Attribute.GetCustomAttribute(type, typeof(MessageContractAttribute));
                return new XmlSerializer(type, new XmlRootAttribute(contract.WrapperName) { Namespace = contract.WrapperNamespace });
            });
        }
    }
}
