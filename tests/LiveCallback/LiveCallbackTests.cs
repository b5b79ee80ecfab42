/*
 * Tests that the LiveCallback module shows an offered live callback with names in place of ids,
 * and that answering or rejecting the offer clears it. Offer seeds a campaign and two skills in
 * a.Stand and composes the softphone. It then pushes a liveCallbackInitiating event and dispatches
 * it to the module, so every test starts with an offer on screen. _fired collects the softphone's
 * module event types in the order they are raised.
 */
using System.Collections.Generic;
using System.Linq;
using BelteRen.LanvoVio;
using BelteRen.Model;
using LanvoVio.LiveCallback;
using Tests.BelteRen;
using Xunit;

namespace Tests.LiveCallback
{
    public class LiveCallbackTests
    {
        /// <summary>
        /// xUnit builds a new instance for each Fact, so this starts empty per test. The
        /// answer/reject loop runs twice in one instance, though, and the list grows across both
        /// passes, which is why that test checks only the last entry.
        /// </summary>
        readonly List<string> _fired = new List<string>();

        LiveCallbackViewModel Offer(Adapter a)
        {
            // Campaign 5 and skill 3 match the ids in the callback info below, so the record shows
            // campaignId 5 as "Spring" and skillId 3 as "Sales" rather than the numbers.
            a.Stand.Campaigns[5] = new campaignInfo { name = "Spring" };
            a.Stand.AllSkills = new[] { new skillInfo { skillId = 2, name = "Support" }, new skillInfo { skillId = 3, name = "Sales" } };
            SoftphoneViewModel vm = a.Compose();
            // Subscribed before the offer is pushed, so LiveCallbackAvailable is captured as the
            // first event.
            vm.ModuleEvent += (s, e) => _fired.Add(e.EventType);
            var module = (LiveCallbackViewModel)vm.Modules["LiveCallback"];
            a.Stand.LiveCallback = new liveCallbackInfo { callSessionId = "s1", campaignId = 5, callbackNumber = "555", number = "777", offerId = 9, skillIdSpecified = true, skillId = 3, transferModule = "IVR" };
            a.Stand.Push(new liveCallbackInitiating { info = a.Stand.LiveCallback });
            // a.Next() takes the event pushed above, and DispatchEvent hands it to the module as
            // an incoming adapter event.
            a.Utils.DispatchEvent(a.Next(), module);
            return module;
        }

        [Fact]
        public void AnOfferedLiveCallbackIsShownWithItsCampaignSkillAndCrmRecord()
        {
            using (var a = new Adapter())
            {
                LiveCallbackViewModel module = Offer(a);
                a.Stand.Push(new liveCallbackCRMRecordChanged { callSessionId = "s1", record = new[] { new mapValue { key = "name", value = "Ann" } } });
                a.Utils.DispatchEvent(a.Next(), module);

                Assert.Equal(new[] { "LiveCallbackAvailable" }, _fired);
                Assert.Equal("Spring", module.CampaignInfo.name);
                // The record has a fixed field order, and its skill and campaign entries carry the
                // resolved names, not the ids.
                Assert.Equal(new[] { "Callback Number=555", "Number=777", "Offer Id=9", "Skill Id=Sales", "Campaign=Spring", "Transfer Module=IVR" },
                    module.LiveCallbackInfoRecord.Select(r => r.key + "=" + r.value));
                Assert.Equal("Ann", module.CRMRecord.Single().value);
            }
        }

        [Fact]
        public void AnsweringOrRejectingEndsTheOffer()
        {
            foreach (bool answer in new[] { true, false })
                using (var a = new Adapter())
                {
                    LiveCallbackViewModel module = Offer(a);

                    (answer ? module.AnswerLiveCallbackCommand : module.RejectLiveCallbackCommand).Execute(null);
                    a.Utils.DispatchEvent(a.Next(), module);

                    // Matches on "LiveCallback" in the type name, so other requests sent during
                    // composition don't affect which request is checked.
                    Assert.IsType(answer ? typeof(answerLiveCallbackRequest) : typeof(rejectLiveCallbackRequest), a.Stand.Requests.Last(r => r.GetType().Name.Contains("LiveCallback")));
                    Assert.Null(module.LiveCallbackInfo);
                    Assert.Empty(module.LiveCallbackInfoRecord);
                    Assert.Equal("LiveCallbackEnded", _fired.Last());
                    Assert.False(module.AnswerLiveCallbackCommand.CanExecute(null));
                }
        }
    }
}
