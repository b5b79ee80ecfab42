using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using BelteRen;
using BelteRen.LanvoVio;
using LanvoVio.SoCoCare;
using LanvoVio.SoCoCare.CommandItems;
using Newtonsoft.Json.Linq;
using Stubs.ChatServer;
using Tests.BelteRen;
using TorviLin;
using TorviLin.Messaging;
using Xunit;

namespace Tests.SoCoCare
{
    /// <summary>
    /// The SoCoCare module composed as the program composes it, its settings pointed at the chat
    /// server stand-in. The connection's hops to the UI thread do not run under Mono: the tests
    /// enter below them, at ConnectionOpened / ConnectionClosed and at DispatchEvent with the frames
    /// the server sent.
    /// </summary>
    public class SoCoCareTests : IDisposable
    {
        private readonly Adapter a = new Adapter();
        private readonly ChatServerStandIn server = new ChatServerStandIn();
        private readonly SoCoCareViewModel module;
        private readonly List<Five9ModuleEventArgs> events = new List<Five9ModuleEventArgs>();

        public SoCoCareTests()
        {
            // The test run shadow-copies each assembly to a folder of its own; composition looks in
            // BelteRen's, so the module and TorviLin are put there as the add-in folder has them.
            string folder = Path.GetDirectoryName(typeof(LanvoVioUtilities).Assembly.Location);
            foreach (Assembly assembly in new[] { typeof(SoCoCareViewModel).Assembly, typeof(Five9SCCUtilities).Assembly })
                if (!File.Exists(Path.Combine(folder, Path.GetFileName(assembly.Location))))
                    File.Copy(assembly.Location, Path.Combine(folder, Path.GetFileName(assembly.Location)));
            a.Connect();
            a.Utils.InitializeSoftphoneViewModel();
            var vm = a.Utils.Five9SoftphoneViewModel;
            vm.ModuleEvent += (s, e) => events.Add(e);
            vm.AgentInfo = new agentInfo { name = "agent@x" };
            vm.UserDetails = new userDetails { domain = "acme" };
            module = (SoCoCareViewModel)vm.Modules["SoCoCare"];
            module.SccWebSocketURL = server.Url;
            module.RightNowAccountId = 42;
            server.Agents["agent@x"] = null; // no Agent module here to give a password
        }

        public void Dispose()
        {
            module.SccEventHandlers.Logout();
            server.Dispose();
            a.Dispose();
        }

        private void Open()
        {
            int opened = server.Opened;
            module.LoginCommand.Execute(null);
            Assert.True(SpinWait.SpinUntil(() => server.Opened > opened, 5000));
            Thread.Sleep(300); // the client reads the handshake's answer
            module.SccEventHandlers.ConnectionOpened(null, EventArgs.Empty);
        }

        private JObject Request()
        {
            JObject frame;
            Assert.True(server.Received.TryTake(out frame, 5000));
            return frame;
        }

        /// <summary>Hands the server's next frame to the module as the manager does on the UI thread.</summary>
        private object Reply()
        {
            string frame;
            Assert.True(server.Sent.TryTake(out frame, 5000));
            object evt = SCCMessageParser.ParseJsonEvent(frame);
            module._sccUtils.DispatchEvent(evt, module.SccEventHandlers);
            return evt;
        }

        /// <summary>Logs in and takes the login's requests and their answers.</summary>
        private void LogIn()
        {
            Open();
            Assert.Equal(1000, Type(Request()));
            for (int i = 0; i < 4; i++)
                Reply();
            Assert.Equal(new[] { 1200, 1105, 1750 }, new[] { Type(Request()), Type(Request()), Type(Request()) });
        }

        private static int Type(JObject frame)
        {
            return (int)frame["header"]["msgType"];
        }

        private IEnumerable<string> Events()
        {
            return events.Select(e => e.EventType);
        }

        [Fact]
        public void LoginSendsTheLoginFrameAndSuccessLogsTheAgentIn()
        {
            Open();

            JObject login = Request();
            Assert.Equal(1000, (int)login["header"]["msgType"]);
            Assert.Equal("agent@x", (string)login["body"]["username"]);
            Assert.Equal("acme", (string)login["body"]["tenantId"]);
            Assert.Equal(42, (int)login["body"]["rightNowId"]);
            Assert.False(module.IsLoggedIn);

            Reply();

            Assert.True(module.IsLoggedIn);
            Assert.Equal(18000, ((SCCResponseMessages.AgentLoginResponse)events.Single(e => e.EventType == "AgentLoginResponse").Payload).status);
            Assert.Equal(new[] { 1200, 1105, 1750 }, new[] { Type(Request()), Type(Request()), Type(Request()) });
        }

        [Fact]
        public void ARefusedLoginOrAnInvalidSessionLeavesTheAgentLoggedOut()
        {
            server.Agents["agent@x"] = "other";
            Open();
            Assert.Equal(18001, ((SCCResponseMessages.AgentLoginResponse)Reply()).status);
            Assert.False(module.IsLoggedIn);
            Assert.True(module.LoginCommand.CanExecute(null));

            server.Agents["agent@x"] = null;
            module.SccEventHandlers.ConnectionOpened(null, EventArgs.Empty); // as after a reconnect
            for (int i = 0; i < 4; i++)
                Reply();
            Assert.True(module.IsLoggedIn);
            server.DropSessions();
            module.RejectInteractionCommand.Execute(new Interaction { ItemId = "it-1" });
            Assert.IsType<SCCResponseMessages.AgentInvalidSessionResponse>(Reply());

            Assert.False(module.IsLoggedIn);
            Assert.Equal(new[] { "AgentInvalidSessionResponse", "RejectPendingInteractions" }, Events().Skip(Events().Count() - 2));
        }

        [Fact]
        public void AnOfferedItemPopsUpAndAcceptAndRejectReachTheServer()
        {
            LogIn();

            server.Offer("it-1", "501", (int)MediaType.RightNow);
            Reply();
            var interaction = (Interaction)events.Last(e => e.EventType == "ShowInteractionScreenPop").Payload;
            Assert.Equal("501", interaction.RightnowId);
            module.AcceptInteractionCommand.Execute(interaction);
            Assert.Equal("it-1", (string)Request()["body"]["itemId"]);
            Reply();

            Assert.Equal("accepted", server.Items["it-1"]);
            Assert.Equal(InteractionState.Open, module.AcceptedInteractions.Single().State);
            Assert.Equal(new[] { "AgentAcceptInteractionResponse", "ShowIncident" }, Events().Skip(Events().Count() - 2));
            Assert.Equal("501", events.Last().Payload);

            server.Offer("it-2", "502", (int)MediaType.RightNow);
            Reply();
            module.RejectInteractionCommand.Execute(events.Last().Payload);
            Assert.Equal(19502, Type(Request()));
            Reply();
            Assert.Equal("rejected", server.Items["it-2"]);
            Assert.Equal("AgentRejectInteractionResponse", events.Last().EventType);
            Assert.Single(module.AcceptedInteractions);
        }

        [Fact]
        public void LogoutEndsTheSessionAndTransfersAndDispositionsWaitForTheNextLogin()
        {
            server.Groups["Tier 2"] = 77;
            server.Dispositions.Add(Tuple.Create(5L, 1, "Solved"));
            bool disconnected = false;
            module.SccEventHandlers.SccDisconnected += (s, e) => disconnected = true;
            LogIn();
            server.Offer("it-1", "501", (int)MediaType.RightNow);
            Reply();
            module.AcceptInteractionCommand.Execute(events.Last().Payload);
            Request();
            Reply();

            a.Stand.Push(new logoutProcessFinished());
            a.Utils.DispatchEvent(a.Next(), module);
            Assert.Equal(1001, Type(Request()));
            Reply();
            Assert.False(module.IsLoggedIn);
            Assert.Equal("RejectPendingInteractions", events.Last().EventType);
            // The socket is closing: both wait, the second behind the first.
            module.TransferInteractionToGroupCommand.Execute(new RnInteractionTransferItem { RightnowId = "501", ToGroupName = "Tier 2", FromEmail = "me@x", MediaType = MediaType.RightNow });
            module.SetDispositionCommand.Execute(new RnInteractionItem { RightnowId = "501", MediaType = MediaType.RightNow });
            module.SccEventHandlers.ConnectionClosed(null, EventArgs.Empty);
            Assert.True(disconnected);

            Open();
            Assert.Equal(1000, Type(Request()));
            Reply();
            JObject transfer = Request(), disposition = Request();
            Assert.Equal(new[] { "1751", "it-1", "77", "Tier 2", "me@x", "3000" }, new[] { transfer["header"]["msgType"], transfer["body"]["itemId"], transfer["body"]["groupId"], transfer["body"]["groupName"], transfer["body"]["from"], transfer["body"]["mediaType"] }.Select(t => (string)t));
            Assert.Equal(new[] { "1101", "it-1", "5", "1" }, new[] { disposition["header"]["msgType"], disposition["body"]["itemId"], disposition["body"]["dispositionId"], disposition["body"]["isClose"] }.Select(t => (string)t));
            Assert.Equal(1200, Type(Request()));
            Reply();
            Reply();
            Assert.Equal("closed", server.Items["it-1"]);
        }

        [Fact]
        public void ADisconnectWithNoSocketStillReportsTheClose()
        {
            // As a logout between a lost socket and the next one: without the close the manager
            // would keep the dead connection and reuse it at every later login.
            var connection = new SccConnection();
            bool closed = false;
            connection.ConnectionClosed += (s, e) => closed = true;

            connection.Disconnect();

            Assert.True(closed);
            Assert.True(connection.Disconnecting);
        }
    }
}
