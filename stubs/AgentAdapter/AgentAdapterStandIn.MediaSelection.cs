// Stand-in for the agent adapter (see AgentAdapterStandIn.cs): the media the agent is ready for,
// as updateReadyStateCommon sets them.
using BelteRen.LanvoVio;

namespace Stubs.AgentAdapter
{
    public partial class AgentAdapterStandIn
    {
        /// <summary>The media (call, voicemail, text) the agent was last made ready for.</summary>
        public readyStateValueCommon ReadyStateCommon { get; set; }

        private removeListenerResponse updateReadyStateCommon(updateReadyStateCommonRequest request)
        {
            ReadyStateCommon = request.state;
            return new removeListenerResponse();
        }
    }
}
