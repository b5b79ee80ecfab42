// Stand-in for the agent adapter (see AgentAdapterStandIn.cs): campaigns (all available to the
// agent) and skills a test sets, and the live callback on offer, which answering or rejecting ends
// (liveCallbackEnded).
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel;
using BelteRen.LanvoVio;

namespace Stubs.AgentAdapter
{
    public partial class AgentAdapterStandIn
    {
        /// <summary>
        /// Answering and rejecting both go through EndLiveCallback, which clears the offer before
        /// pushing liveCallbackEnded, so a second answer or reject faults with no offer left; an
        /// unknown campaign id also faults.
        /// </summary>
        public readonly Dictionary<long, campaignInfo> Campaigns = new Dictionary<long, campaignInfo>();
        public skillInfo[] AllSkills { get; set; }
        /// <summary>The live callback offered to the agent, or null.</summary>
        public liveCallbackInfo LiveCallback { get; set; }

        private getCampaignInfoResponse getCampaignInfo(getCampaignInfoRequest request)
        {
            campaignInfo campaign;
            if (!Campaigns.TryGetValue(request.campaignId, out campaign))
                throw new FaultException("Unknown campaign " + request.campaignId);
            return new getCampaignInfoResponse { @return = campaign };
        }

        private getAvailableCampaignsResponse getAvailableCampaigns(getAvailableCampaignsRequest request)
        {
            return new getAvailableCampaignsResponse { @return = Campaigns.Values.ToArray() };
        }

        private getAllSkillsResponse getAllSkills(getAllSkillsRequest request)
        {
            return new getAllSkillsResponse { @return = AllSkills };
        }

        private removeListenerResponse answerLiveCallback(answerLiveCallbackRequest request)
        {
            return EndLiveCallback();
        }

        private removeListenerResponse rejectLiveCallback(rejectLiveCallbackRequest request)
        {
            return EndLiveCallback();
        }

        private removeListenerResponse EndLiveCallback()
        {
            liveCallbackInfo offer = LiveCallback;
            if (offer == null)
                throw new FaultException("No live callback offered");
            LiveCallback = null;
            Push(new liveCallbackEnded { callSessionId = offer.callSessionId, offerId = offer.offerId });
            return new removeListenerResponse();
        }
    }
}
