/*
 * Tests the SkillVoicemail module. An incomingVoicemail fills VoicemailInfo and raises
 * IncomingVoicemail, and accepting raises VoicemailAccepted once the reply is dispatched.
 * Rejecting raises VoicemailEnded, clears VoicemailInfo and disables the accept command.
 */
using System.Linq;
using BelteRen.LanvoVio;
using Tests.BelteRen;
using Xunit;

namespace Tests.Modules
{
    public class SkillVoicemailTests
    {
        [Fact]
        public void AnOfferedVoicemailIsAccepted()
        {
            using (var a = new Adapter())
            {
                var c = new Composed(a, "SkillVoicemail");
                dynamic voicemail = c.Module;
                a.Stand.Voicemail = new callInfo { number = "5550100", callType = 257 };

                a.Stand.Push(new incomingVoicemail { callinfo = a.Stand.Voicemail });
                a.Utils.DispatchEvent(a.Next(), c.Module);
                Assert.Equal("5550100", voicemail.VoicemailInfo.number);
                voicemail.AcceptVoicemailCommand.Execute(null);
                // VoicemailAccepted is raised only after the accept request's reply is dispatched,
                // not by Execute alone.
                a.Utils.DispatchEvent(a.Next(), c.Module);

                Assert.Equal(new[] { "IncomingVoicemail", "VoicemailAccepted" }, c.Events.Select(e => e.EventType));
            }
        }

        [Fact]
        public void ARejectedVoicemailEndsAndCannotBeAnsweredAgain()
        {
            using (var a = new Adapter())
            {
                var c = new Composed(a, "SkillVoicemail");
                dynamic voicemail = c.Module;
                a.Stand.Voicemail = new callInfo { number = "5550100" };
                // Dispatched straight to the module without Push, which is enough to make the
                // offer.
                a.Utils.DispatchEvent(new incomingVoicemail { callinfo = a.Stand.Voicemail }, c.Module);

                voicemail.RejectVoicemailCommand.Execute(null);
                a.Utils.DispatchEvent(a.Next(), c.Module);

                Assert.Equal("VoicemailEnded", c.Events.Last().EventType);
                Assert.Null(voicemail.VoicemailInfo);
                Assert.False(voicemail.AcceptVoicemailCommand.CanExecute(null));
            }
        }
    }
}
