/*
 * Tests drive the skill prompts module inside a composed softphone, with the agent bridge object
 * a.Stand holding prompts, status and permissions. Each Push there queues an event that a.Next
 * returns and DispatchEvent hands to a chosen module, so every server event takes a Push, Next,
 * DispatchEvent step. LogIn seeds two prompts, records ModuleEvent into _fired and dispatches a
 * successful login. The module's commands call into a.Stand, whose recorded playing and paused
 * state the tests read back.
 */
using System.Collections.Generic;
using System.Linq;
using BelteRen;
using BelteRen.LanvoVio;
using BelteRen.Model;
using LanvoVio.SkillPrompts;
using Tests.BelteRen;
using Xunit;

namespace Tests.SkillPrompts
{
    public class SkillPromptsTests
    {
        /// <summary>
        /// Module events raised after LogIn subscribes; xUnit builds a new instance per test, so
        /// the list starts empty each time.
        /// </summary>
        readonly List<Five9ModuleEventArgs> _fired = new List<Five9ModuleEventArgs>();

        SkillPromptsViewModel LogIn(Adapter a)
        {
            a.Stand.SkillPrompts = new[] { new agentPromptValue { id = 1 }, new agentPromptValue { id = 2 } };
            SoftphoneViewModel vm = a.Compose();
            vm.ModuleEvent += (s, e) => _fired.Add(e);
            var module = (SkillPromptsViewModel)vm.Modules["SkillPrompts"];
            a.Stand.Push(new loginProcessFinished { successfull = true });
            // The login event goes to the skill prompts module itself, and the two seeded prompts
            // are loaded when it handles it.
            a.Utils.DispatchEvent(a.Next(), module);
            return module;
        }

        [Fact]
        public void PromptsAreLoadedAtLoginAndOnChange()
        {
            using (var a = new Adapter())
            {
                SkillPromptsViewModel module = LogIn(a);
                Assert.Equal(new long[] { 1, 2 }, module.SkillPrompts.Select(p => p.id));

                a.Stand.SkillPrompts = new[] { new agentPromptValue { id = 3 } };
                a.Stand.Push(new skillPromptsChanged());
                a.Utils.DispatchEvent(a.Next(), module);

                // The change event replaces the list rather than adding to it: only prompt 3
                // remains.
                Assert.Equal(3, module.SkillPrompts.Single().id);
            }
        }

        [Fact]
        public void TheChosenPromptPlaysPausesAndStops()
        {
            using (var a = new Adapter())
            {
                SkillPromptsViewModel module = LogIn(a);
                // Status is set to logged in and on a call before playing. Selecting index 1 picks
                // prompt id 2, which a.Stand then reports as playing until Stop clears it.
                a.Stand.Status = new agentBridgeStatus { loggedIn = true, onCall = true };
                module.SelectedSkillPrompt = module.SkillPrompts[1];

                module.PlaySkillPromptCommand.Execute(null);
                Assert.Equal(2, a.Stand.PlayingPrompt);
                module.PauseSkillPromptCommand.Execute(null);
                Assert.True(a.Stand.PromptPaused);
                module.StopSkillPromptCommand.Execute(null);

                Assert.Null(a.Stand.PlayingPrompt);
                // The whole play, pause and stop sequence raised no module events, so no errors.
                Assert.Empty(_fired);
            }
        }

        [Fact]
        public void FailuresAreReported()
        {
            using (var a = new Adapter())
            {
                SkillPromptsViewModel module = LogIn(a);

                // Here no status is set and a prompt id is passed directly. Each failure comes
                // back as an event that must be dispatched to the module before ErrorOccurred is
                // raised with the failure as payload.
                module.PlaySkillPromptCommand.Execute(1L);
                a.Utils.DispatchEvent(a.Next(), module);
                module.StopSkillPromptCommand.Execute(null);
                a.Utils.DispatchEvent(a.Next(), module);

                Assert.Equal(new[] { "ErrorOccurred", "ErrorOccurred" }, _fired.Select(e => e.EventType));
                Assert.IsType<skillPromptPlayFailed>(_fired[0].Payload);
                Assert.IsType<skillPromptStopFailed>(_fired[1].Payload);
            }
        }

        [Fact]
        public void PromptsCanBePlayedOnACallWithThePermissionOnly()
        {
            using (var a = new Adapter())
            {
                a.Stand.Status = new agentBridgeStatus { onCall = true };
                // The on-call status is in place before login, yet playing stays disabled until
                // the permission arrives.
                SkillPromptsViewModel module = LogIn(a);
                var agent = a.Utils.Five9SoftphoneViewModel.Modules["Agent"];
                Assert.False(module.CanPlaySkillPrompts);

                a.Stand.Push(new permissionsUpdated { permissions = new agentPermission { canPlayPromptToCaller = true } });
                // The permissions event is dispatched to the Agent module, not to skill prompts,
                // yet CanPlaySkillPrompts turns true, so the permission reaches this module
                // through Agent.
                a.Utils.DispatchEvent(a.Next(), agent);

                Assert.True(module.CanPlaySkillPrompts);
            }
        }
    }
}
