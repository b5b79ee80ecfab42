/*
 * Drives the agent part of the composed softphone module through login, state changes, logout and
 * password changes, checking both the requests the Adapter's Stand records and the module events
 * raised. Start seeds the Stand with credentials, permissions, two skills and one reason code of
 * each kind, then composes and returns the agent. LogIn logs that agent in. Commands only send
 * requests. The agent's state changes only when the Adapter's next event is dispatched to it, so
 * each command that expects a reply is followed by a DispatchEvent of the Adapter's Next.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BelteRen;
using BelteRen.LanvoVio;
using BelteRen.Model;
using LanvoVio.MediaSelection;
using Tests.BelteRen;
using Xunit;

namespace Tests.Agent
{
    public class AgentTests
    {
        /// <summary>
        /// Event types and payloads are added in step, so they share indexes, and a payload is
        /// found by the index of its event type. xUnit creates a new instance for each test, so
        /// both lists start empty in every test.
        /// </summary>
        readonly List<string> events = new List<string>();
        readonly List<object> payloads = new List<object>();

        /// <summary>
        /// Composes the modules as the program does, with the adapter's agent set.
        /// </summary>
        dynamic Start(Adapter a)
        {
            // The Stand is seeded before Compose. Its password is the one a login must match:
            // "secret" succeeds below and "wrong" fails.
            a.Stand.UserName = "ann";
            a.Stand.Password = "secret";
            a.Stand.Permissions = new agentPermission { canManageSkillAvailability = true };
            a.Stand.Skills.Add(new skillInfo { skillId = 5, name = "Sales" });
            a.Stand.Skills.Add(new skillInfo { skillId = 6, name = "Support" });
            a.Stand.LogoutReasonCodes.Add(new reasonCodeValue { id = 11, name = "End of shift" });
            a.Stand.NotReadyReasonCodes.Add(new reasonCodeValue { id = 21, name = "Lunch" });
            SoftphoneViewModel vm = a.Compose();
            // Subscribed only after Compose, so nothing raised during composition is recorded.
            vm.ModuleEvent += (s, e) => { events.Add(e.EventType); payloads.Add(e.Payload); };
            // Returned as dynamic, so the tests reach the agent's commands and properties without
            // naming its type.
            return vm.Module.Agent;
        }

        void LogIn(Adapter a, dynamic agent, string password)
        {
            agent.UserName = "ann";
            agent.Password = password;
            agent.StationId = "100";
            agent.StationType = "PSTN";
            agent.LoginCommand.Execute(null);
            // The login's reply is dispatched first. A second event is taken only if that reply
            // left the agent logged in, so after a failed login just one event is taken.
            a.Utils.DispatchEvent(a.Next(), (object)agent);
            if (agent.IsLoggedIn)
                a.Utils.DispatchEvent(a.Next(), (object)agent); // the state the agent starts in
        }

        [Fact]
        public void ALoginBringsPermissionsSkillsReasonCodesAndStates()
        {
            using (var a = new Adapter())
            {
                dynamic agent = Start(a);
                LogIn(a, agent, "secret");

                // Single also checks that exactly one login request was sent.
                var login = a.Stand.Requests.OfType<loginAsync2Request>().Single();
                Assert.Equal("100", login.stationId);
                Assert.Equal("PSTN", login.stationType);
                Assert.True(agent.IsLoggedIn);
                Assert.False(agent.CanLogIn);
                Assert.True(agent.AgentPermissions.canManageSkillAvailability);
                // Skills are wrapped items whose Item holds the Stand's value, kept in the order
                // seeded: Sales (5), then Support (6).
                Assert.Equal(new[] { "Sales", "Support" }, ((IEnumerable<dynamic>)agent.Skills).Select(s => (string)s.Item.name));
                Assert.Equal("End of shift", agent.LogoutReasonCodes[0].Item.name);
                // The two ready entries come first, then the not-ready reason code, so "Lunch" is
                // the third item.
                Assert.Equal(new[] { "Ready", "Ready (Custom)", "Lunch" }, ((IEnumerable<dynamic>)agent.AgentStates).Select(s => (string)s.Item.name));
                // The exact sequence also shows that no other module event is raised during login.
                Assert.Equal(new[] { "LoginStarted", "LoginFinished", "SkillsChanged", "AgentStateChanged" }, events);

                // Selecting all skills and then setting them sends both ids, which the Stand
                // records as its active skills.
                agent.SelectAllSkillsCommand.Execute(null);
                agent.SetActiveSkillsCommand.Execute(null);
                Assert.Equal(new long?[] { 5, 6 }, a.Stand.ActiveSkills);
            }
        }

        [Fact]
        public void AFailedLoginLeavesTheAgentLoggedOutAndReportsTheMessage()
        {
            using (var a = new Adapter())
            {
                dynamic agent = Start(a);
                // ForceLogout must go out as force on the login request, and the agent clears it
                // afterwards even though the login fails.
                agent.ForceLogout = true;
                LogIn(a, agent, "wrong");

                Assert.False(agent.IsLoggedIn);
                Assert.True(agent.CanLogIn);
                Assert.False(agent.ForceLogout);
                Assert.True(a.Stand.Requests.OfType<loginAsync2Request>().Single().force);
                Assert.Equal("Invalid user name or password", ((loginProcessFinished)payloads[events.IndexOf("LoginFinished")]).message);
                // A failed login loads no skills.
                Assert.DoesNotContain("SkillsChanged", events);

                // Logout cannot run while logged out, even with a reason id of 0.
                Assert.False(agent.LogoutCommand.CanExecute(0L));
            }
        }

        [Fact]
        public void ReadyAndNotReadyReachTheAdapterAndTheStateFollows()
        {
            using (var a = new Adapter())
            {
                dynamic agent = Start(a);
                LogIn(a, agent, "secret");
                // Clearing after login leaves only the events raised by the state changes below.
                events.Clear();

                // Item 0 is "Ready", which sends setReadyState with state id 0. CurrentAgentState
                // changes only once the reply is dispatched.
                agent.SetAgentStateCommand.Execute(agent.AgentStates[0].Item);
                a.Utils.DispatchEvent(a.Next(), (object)agent);
                Assert.Equal(0, a.Stand.Requests.OfType<setReadyStateRequest>().Single().stateId);
                Assert.Equal("Ready", agent.CurrentAgentState);
                Assert.Equal(0, agent.SelectedReadyState.id);

                // Item 2 is "Lunch". The request carries the reason code's id 21, while
                // SelectedReadyState ends with id 3.
                agent.SetAgentStateCommand.Execute(agent.AgentStates[2].Item);
                a.Utils.DispatchEvent(a.Next(), (object)agent);
                Assert.Equal(21, a.Stand.Requests.OfType<setNotReadyStateRequest>().Single().reasonId);
                Assert.Equal("Lunch", agent.CurrentAgentState);
                Assert.Equal(3, agent.SelectedReadyState.id);
                Assert.Equal(new[] { "AgentStateChanged", "AgentStateChanged" }, events);

                // The media selection's ready state opens the media selection.
                object custom = agent.AgentStates[1].Item;
                // This state sends no request. It raises SetAgentStateEx with the same object as
                // payload, so the only setReadyState request is still the one from the first step.
                agent.SetAgentStateCommand.Execute(custom);
                Assert.Equal("SetAgentStateEx", events.Last());
                Assert.Same(custom, Assert.IsType<ReadyStateValueEx>(payloads.Last()));
                Assert.Single(a.Stand.Requests.OfType<setReadyStateRequest>());
            }
        }

        [Fact]
        public void LogoutWithAReasonCodeOffersTheLoginAgain()
        {
            using (var a = new Adapter())
            {
                dynamic agent = Start(a);
                LogIn(a, agent, "secret");
                events.Clear();

                // The request carries the chosen reason code's id 11, and IsLoggingOut stays true
                // until the reply is dispatched.
                agent.LogoutCommand.Execute(agent.LogoutReasonCodes[0].Item);
                Assert.True(agent.IsLoggingOut);
                Assert.Equal(11, a.Stand.Requests.OfType<logoutRequest>().Single().reasonId);
                a.Utils.DispatchEvent(a.Next(), (object)agent);

                Assert.False(agent.IsLoggedIn);
                Assert.False(agent.IsLoggingOut);
                Assert.True(agent.CanLogIn);
                // Right after LogoutFinished the module raises LoginInit, and CanLogIn is true
                // again.
                Assert.Equal(new[] { "LogoutInit", "LogoutStarted", "LogoutFinished", "LoginInit" }, events);
            }
        }

        [Fact]
        public void APasswordChangeSendsTheGivenPasswordOrElseThePasswordProperty()
        {
            using (var a = new Adapter())
            {
                dynamic agent = Start(a);
                // A string argument is sent as the new password, with no login needed first. With
                // null the command falls back to the Password property.
                agent.ChangePasswordCommand.Execute("fresh");
                Assert.Equal("fresh", a.Stand.Password);

                agent.Password = "typed";
                agent.ChangePasswordCommand.Execute(null);
                Assert.Equal("typed", a.Stand.Password);
            }
        }
    }
}
