// Stand-in for the agent adapter (see AgentAdapterStandIn.cs): the call and preview operations the
// Call and PreviewCall modules, the click-to-dial control, the dial pad and the call tab call. A
// make-call, transfer or conference changes the current call in Status and pushes the events that
// follow, or the failure event with its cause, as dialling or skipping the preview does; the
// attached variables, the campaigns' dispositions and scripts, the manual calls' configuration,
// E.164 and the preview offered are what a test sets; the digits sent and the numbers added to the
// DNC list are kept.
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel;
using BelteRen.LanvoVio;

namespace Stubs.AgentAdapter
{
    public partial class AgentAdapterStandIn
    {
        public const string InvalidNumber = "Invalid phone number";

        /// <summary>The attached variables of the current call.</summary>
        public readonly List<cavFullValue> Variables = new List<cavFullValue>();
        /// <summary>The dispositions of each campaign, by campaign id.</summary>
        public readonly Dictionary<long, dispositionValue2[]> Dispositions = new Dictionary<long, dispositionValue2[]>();
        /// <summary>The script of each campaign, by campaign id.</summary>
        public readonly Dictionary<long, string> Scripts = new Dictionary<long, string>();
        /// <summary>The numbers conferenced into the current call.</summary>
        public readonly List<string> Participants = new List<string>();
        /// <summary>The preview record offered, until the agent ends previewing it.</summary>
        public callInfo Preview { get; set; }
        public manualCallsConfig ManualCallsConfig { get; set; } = new manualCallsConfig();
        public bool E164Enabled { get; set; }
        /// <summary>The DTMF digits sent, oldest first.</summary>
        public readonly List<int> Digits = new List<int>();
        public readonly HashSet<string> Dnc = new HashSet<string>();

        private removeListenerResponse makeCall(makeCallRequest request)
        {
            if (Status.currentCall != null)
                Push(new makeCallFailed { cause = "The agent is on a call" });
            else if (!IsDialable(request.number))
                Push(new makeCallFailed { cause = InvalidNumber });
            else
            {
                Status.currentCall = new callInfo
                {
                    callSessionId = Guid.NewGuid().ToString("N"),
                    number = request.number,
                    callType = (int)callType.AGENT_VOICE_CALL_OUTBOUND,
                    campaignId = request.campaignId
                };
                Status.onCall = true;
                Push(new callInitiated());
                Push(new callStarted());
            }
            return new removeListenerResponse();
        }

        /// <summary>A transfer hands the call on: it ends for the agent.</summary>
        private removeListenerResponse transferCall(transferCallRequest request)
        {
            if (Status.currentCall == null || Status.currentCall.callSessionId != request.callSessionId)
                Push(new transferError { cause = "No call " + request.callSessionId });
            else if (!IsDialable(request.number))
                Push(new transferError { cause = InvalidNumber });
            else
            {
                Status.currentCall = null;
                Status.onCall = false;
                Push(new callEnded());
            }
            return new removeListenerResponse();
        }

        private removeListenerResponse conferenceIn(conferenceInRequest request)
        {
            if (Status.currentCall == null)
                Push(new conferenceCreateFailed { reason = "No call to conference" });
            else if (!IsDialable(request.numberToConference))
                Push(new conferenceError { cause = InvalidNumber });
            else
            {
                Participants.Add(request.numberToConference);
                Push(new callUpdated());
            }
            return new removeListenerResponse();
        }

        private getCallAttachedVariablesResponse getCallAttachedVariables(getCallAttachedVariablesRequest request)
        {
            return new getCallAttachedVariablesResponse { @return = Variables.ToArray() };
        }

        private getCampaignDispositions2Response getCampaignDispositions2(getCampaignDispositions2Request request)
        {
            // A call of no campaign (0) or of a campaign with none set has no dispositions.
            dispositionValue2[] dispositions;
            Dispositions.TryGetValue(request.campaignId, out dispositions);
            return new getCampaignDispositions2Response { @return = dispositions };
        }

        /// <summary>The preview record is dialled as a call of its campaign.</summary>
        private removeListenerResponse makePreviewCall(makePreviewCallRequest request)
        {
            if (Preview == null)
                throw new FaultException("No preview offered");
            Push(new previewCallInitiated { callSessionId = Preview.callSessionId });
            return makeCall(new makeCallRequest { number = request.number, campaignId = Preview.campaignId });
        }

        /// <summary>Skipping ends previewing the record, as continuing without dialling again does.</summary>
        private removeListenerResponse skipPreviewCall(skipPreviewCallRequest request)
        {
            return continuePreview(new continuePreviewRequest { dispositionId = request.dispositionId });
        }

        /// <summary>Dialling again offers the record anew; otherwise previewing it ends.</summary>
        private removeListenerResponse continuePreview(continuePreviewRequest request)
        {
            if (Preview == null)
                Push(new endOfPreviewingFailed());
            else if (request.dialAgain)
                Push(new previewRenewed { callSessionId = Preview.callSessionId });
            else
            {
                Push(new previewEnded { callSessionId = Preview.callSessionId });
                Preview = null;
            }
            return new removeListenerResponse();
        }

        private requestScriptResponse requestScript(requestScriptRequest request)
        {
            // A campaign with none set has no script.
            string script;
            Scripts.TryGetValue(request.campaignId, out script);
            return new requestScriptResponse { @return = script };
        }

        private getManualCallsConfigResponse getManualCallsConfig(getManualCallsConfigRequest request)
        {
            return new getManualCallsConfigResponse { @return = ManualCallsConfig };
        }

        private isE164EnabledResponse isE164Enabled(isE164EnabledRequest request)
        {
            return new isE164EnabledResponse { @return = E164Enabled };
        }

        private removeListenerResponse sendDTMF(sendDTMFRequest request)
        {
            if (Status.currentCall == null)
                throw new FaultException("No call to send DTMF to");
            Digits.Add(request.digit);
            return new removeListenerResponse();
        }

        /// <summary>A number that cannot be dialled is refused with failedAddingNumberToDNC.</summary>
        private removeListenerResponse addNumberToDnc(addNumberToDncRequest request)
        {
            if (IsDialable(request.number))
                Dnc.Add(request.number);
            else
                Push(new failedAddingNumberToDNC { number = request.number, cause = InvalidNumber });
            return new removeListenerResponse();
        }

        private static bool IsDialable(string number)
        {
            return !string.IsNullOrEmpty(number) && number.All(char.IsDigit);
        }
    }
}
