/*
 * Puts a USER_HEADER SOAP header carrying a username and password on every outgoing WCF request.
 * AuthHeaderBehavior registers one AuthHeaderInserter as a message inspector on the client
 * runtime. For each send, WCF calls BeforeSendRequest, which builds a fresh UserHeader from the
 * current credentials and adds it to the message. UserHeader writes them as two child elements
 * when the message is serialized.
 */
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Description;
using System.ServiceModel.Dispatcher;
using System.Xml;

namespace Five9CommonLib
{
    /// <summary>
    /// Adds the "USER_HEADER" SOAP header, holding the username and password, to every request.
    /// </summary>
    public class AuthHeaderInserter : IClientMessageInspector
    {
        public string Username { get; set; }

        public string Password { get; set; }

        /// <summary>
        /// Reads Username and Password on every send, so changing them affects only later requests.
        /// Returning null means no correlation state reaches AfterReceiveReply, which does nothing.
        /// </summary>
        public object BeforeSendRequest(ref Message request, IClientChannel channel)
        {
            request.Headers.Add(new UserHeader(Username, Password));
            return null;
        }

        public void AfterReceiveReply(ref Message reply, object correlationState)
        {
        }

        private class UserHeader : MessageHeader
        {
            private readonly string _username;
            private readonly string _password;

            public UserHeader(string username, string password)
            {
                _username = username;
                _password = password;
            }

            public override string Name
            {
                get { return "USER_HEADER"; }
            }

            /// <summary>
            /// An empty namespace writes the header element with no namespace.
            /// </summary>
            public override string Namespace
            {
                get { return string.Empty; }
            }

            /// <summary>
            /// Produces USER_HEADER containing a username element followed by a password element.
            /// The XML writer escapes their text.
            /// </summary>
            protected override void OnWriteHeaderContents(XmlDictionaryWriter writer, MessageVersion messageVersion)
            {
                writer.WriteElementString("username", _username);
                writer.WriteElementString("password", _password);
            }
        }
    }

    /// <summary>
    /// Endpoint behaviour that puts an AuthHeaderInserter on the client.
    /// </summary>
    public class AuthHeaderBehavior : IEndpointBehavior
    {
        private readonly AuthHeaderInserter _inserter;

        public AuthHeaderBehavior(AuthHeaderInserter inserter)
        {
            _inserter = inserter;
        }

        /// <summary>
        /// The same inserter instance goes to every client runtime this behaviour is applied to, so
        /// all of them share its credentials.
        /// </summary>
        public void ApplyClientBehavior(ServiceEndpoint endpoint, ClientRuntime clientRuntime)
        {
            clientRuntime.MessageInspectors.Add(_inserter);
        }

        public void AddBindingParameters(ServiceEndpoint endpoint, BindingParameterCollection bindingParameters)
        {
        }

        public void ApplyDispatchBehavior(ServiceEndpoint endpoint, EndpointDispatcher endpointDispatcher)
        {
        }

        public void Validate(ServiceEndpoint endpoint)
        {
        }
    }
}
