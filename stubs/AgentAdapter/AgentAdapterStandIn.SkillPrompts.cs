// Stand-in for the agent adapter (see AgentAdapterStandIn.cs): the skill prompts a test sets, and
// a player for them. A prompt plays only on a call (Status.onCall) and only if it is known; pause
// and stop need a prompt playing. What cannot be done is told with the failure event, as the
// adapter tells it.
using System.Linq;
using BelteRen.LanvoVio;

namespace Stubs.AgentAdapter
{
    public partial class AgentAdapterStandIn
    {
        public agentPromptValue[] SkillPrompts { get; set; }
        /// <summary>The id of the prompt playing (paused or not), or null.</summary>
        public long? PlayingPrompt { get; private set; }
        public bool PromptPaused { get; private set; }

        private getSkillPromptsResponse getSkillPrompts(getSkillPromptsRequest request)
        {
            return new getSkillPromptsResponse { @return = SkillPrompts };
        }

        private removeListenerResponse playSkillPrompt(playSkillPromptRequest request)
        {
            if (Status != null && Status.onCall && SkillPrompts != null && SkillPrompts.Any(p => p.id == request.id))
            {
                PlayingPrompt = request.id;
                PromptPaused = false;
            }
            else
                Push(new skillPromptPlayFailed());
            return new removeListenerResponse();
        }

        private removeListenerResponse pauseSkillPrompt(pauseSkillPromptRequest request)
        {
            if (PlayingPrompt.HasValue)
                PromptPaused = true;
            else
                Push(new skillPromptPauseFailed());
            return new removeListenerResponse();
        }

        private removeListenerResponse stopSkillPrompt(stopSkillPromptRequest request)
        {
            if (PlayingPrompt.HasValue)
                PlayingPrompt = null;
            else
                Push(new skillPromptStopFailed());
            return new removeListenerResponse();
        }
    }
}
