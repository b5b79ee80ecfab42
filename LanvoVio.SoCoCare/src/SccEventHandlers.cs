/*
 * Routes replies and pushes from the connection to the SoCoCare module. Each handler casts the
 * untyped event to the reply class its tag names and calls one module method. It passes on either
 * the whole reply, its body or a single field. Some replies are also re-raised through Fire. The
 * module must be given at construction, since every handler uses it.
 */
using log4net;
using TorviLin;
using static TorviLin.Messaging.SCCResponseMessages;

namespace LanvoVio.SoCoCare
{
    /// <summary>
    /// The connection manager of the SoCoCare module: the manager dispatches each server reply or
    /// push to the method here tagged with its class name, and the module acts on it.
    /// </summary>
    public class SccEventHandlers : Five9SCCConnectionManager
    {
        private static readonly ILog log = LogManager.GetLogger(typeof(SccEventHandlers));
        /// <summary>
        /// Set once in the constructor and never checked for null.
        /// </summary>
        private readonly SoCoCareViewModel _module;

        public SccEventHandlers(Five9SCCUtilities sccUtils, SoCoCareViewModel module) : base(sccUtils)
        {
            _module = module;
        }

        [Five9SCCEventHandler("AgentLoginResponse")]
        public void AgentLoginResponseHandler(object evt)
        {
            _module.LoginAnswered((AgentLoginResponse)evt);
        }

        [Five9SCCEventHandler("AgentLogoutResponse")]
        public void AgentLogoutResponseHandler(object evt)
        {
            // Logout and an invalid-session reply end the session the same way, with the raw reply
            // passed on.
            _module.SessionEnded(evt);
        }

        [Five9SCCEventHandler("AgentInvalidSessionResponse")]
        public void AgentInvalidSessionResponseHandler(object evt)
        {
            _module.SessionEnded(evt);
        }

        [Five9SCCEventHandler("AgentChangeStatusResponse")]
        public void AgentChangeStatusResponseHandler(object evt)
        {
            _module.StatusChanged((AgentChangeStatusResponse)evt);
        }

        [Five9SCCEventHandler("AgentGetStatusesResponse")]
        public void AgentGetStatusesResponseHandler(object evt)
        {
            _module.Fire("AgentGetStatusesResponse", evt);
        }

        [Five9SCCEventHandler("AgentGetDispositionsResponse")]
        public void AgentGetDispositionsResponseHandler(object evt)
        {
            // Dispositions is assigned before the reply is fired, so listeners can read the new
            // list from the module.
            _module.Dispositions = ((AgentGetDispositionsResponse)evt).body;
            _module.Fire("AgentGetDispositionsResponse", evt);
        }

        [Five9SCCEventHandler("AgentTenantGroupsResponse")]
        public void AgentTenantGroupsResponseHandler(object evt)
        {
            // Groups are only stored; no event is fired for them.
            _module.Groups = ((AgentTenantGroupsResponse)evt).body;
        }

        [Five9SCCEventHandler("AgentAidOffer")]
        public void AgentAidOfferHandler(object evt)
        {
            _module.Offered(((AgentAidOffer)evt).item);
        }

        [Five9SCCEventHandler("AgentAcceptInteractionResponse")]
        public void AgentAcceptInteractionResponseHandler(object evt)
        {
            _module.Accepted((AgentAcceptInteractionResponse)evt);
        }

        [Five9SCCEventHandler("AgentRejectInteractionResponse")]
        public void AgentRejectInteractionResponseHandler(object evt)
        {
            // Withdrawn gets the item id and the whole reply, both for the agent's reject and for
            // the server's.
            _module.Withdrawn(((AgentRejectInteractionResponse)evt).itemId, evt);
        }

        [Five9SCCEventHandler("AgentRejectInteractionByServer")]
        public void AgentRejectInteractionByServerHandler(object evt)
        {
            _module.Withdrawn(((AgentRejectInteractionByServer)evt).itemId, evt);
            // Only the server-side reject also fires RejectPendingInteractions, with no payload,
            // after the item is withdrawn.
            _module.Fire("RejectPendingInteractions", null);
        }
    }
}
