/*
 * Tests run the SoCoCare module against the chat server through a ChatSession that holds the
 * server and the module. The constructor composes the softphone, records every ModuleEvent and
 * builds the session; Dispose releases the session before the adapter. Within a test the order is
 * strict: Open or LogIn starts the connection. Request takes the next frame the client sent, and
 * Reply hands the server's next answer to the module and returns the parsed response. Each Reply
 * must therefore follow the request it answers. Events yields event type names in the order
 * raised, and tests mostly check the last one or two.
 */
using System;
using System.Collections.Generic;
using System.Linq;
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
    /// The SoCoCare module composed as the program composes it, in a session with the chat server
    /// stand-in. The connection's hops to the UI thread do not run under Mono: the tests enter below
    /// them, at ConnectionOpened / ConnectionClosed and at DispatchEvent with the frames the server
    /// sent.
    /// </summary>
    [Collection("Shared state")]
    public class SoCoCareTests : IDisposable
    {
        private readonly Adapter a = new Adapter();
        private readonly ChatSession session;
        private readonly ChatServerStandIn server;
        private readonly SoCoCareViewModel module;
        /// <summary>
        /// Every module event from construction on; the tests compare its tail after each step.
        /// </summary>
        private readonly List<Five9ModuleEventArgs> events = new List<Five9ModuleEventArgs>();

        public SoCoCareTests()
        {
            var vm = a.Compose();
            // The handler is attached before the session is built, so no event the module raises
            // from then on is missed.
            vm.ModuleEvent += (s, e) => events.Add(e);
            session = new ChatSession(vm);
            server = session.Server;
            module = session.Module;
        }

        public void Dispose()
        {
            session.Dispose();
            a.Dispose();
        }

        private IEnumerable<string> Events()
        {
            return events.Select(e => e.EventType);
        }

        [Fact]
        public void LoginSendsTheLoginFrameAndSuccessLogsTheAgentIn()
        {
            session.Open();

            // The agent stays logged out until the server's reply is handled. The login frame,
            // type 1000, carries the username, the tenant and the RightNow id 42.
            JObject login = session.Request();
            Assert.Equal(1000, (int)login["header"]["msgType"]);
            Assert.Equal("agent@x", (string)login["body"]["username"]);
            Assert.Equal("acme", (string)login["body"]["tenantId"]);
            Assert.Equal(42, (int)login["body"]["rightNowId"]);
            Assert.False(module.IsLoggedIn);

            session.Reply();

            Assert.True(module.IsLoggedIn);
            // The login reply surfaces as an AgentLoginResponse event with status 18000, and
            // IsLoggedIn flips only after it.
            Assert.Equal(18000, ((SCCResponseMessages.AgentLoginResponse)events.Single(e => e.EventType == "AgentLoginResponse").Payload).status);
            // After a successful login the client sends three more frames, in order 1200, 1105 and
            // 1750.
            Assert.Equal(new[] { 1200, 1105, 1750 }, new[] { ChatSession.Type(session.Request()), ChatSession.Type(session.Request()), ChatSession.Type(session.Request()) });
        }

        [Fact]
        public void ARefusedLoginOrAnInvalidSessionLeavesTheAgentLoggedOut()
        {
            // With a different value under the agent's entry the server refuses the login with
            // 18001. The agent stays out and LoginCommand remains executable for another try.
            server.Agents["agent@x"] = "other";
            session.Open();
            Assert.Equal(18001, ((SCCResponseMessages.AgentLoginResponse)session.Reply()).status);
            Assert.False(module.IsLoggedIn);
            Assert.True(module.LoginCommand.CanExecute(null));

            server.Agents["agent@x"] = null;
            // Clearing the entry lets the next login pass. The four Replies answer the login and
            // the three frames that follow it.
            module.SccEventHandlers.ConnectionOpened(null, EventArgs.Empty); // as after a reconnect
            for (int i = 0; i < 4; i++)
                session.Reply();
            Assert.True(module.IsLoggedIn);
            // With the server's sessions dropped, the reply to the reject request is an
            // invalid-session response. That response logs the agent out and then rejects pending
            // interactions.
            server.DropSessions();
            module.RejectInteractionCommand.Execute(new Interaction { ItemId = "it-1" });
            Assert.IsType<SCCResponseMessages.AgentInvalidSessionResponse>(session.Reply());

            Assert.False(module.IsLoggedIn);
            Assert.Equal(new[] { "AgentInvalidSessionResponse", "RejectPendingInteractions" }, Events().Skip(Events().Count() - 2));
        }

        [Fact]
        public void AnOfferedItemPopsUpAndAcceptAndRejectReachTheServer()
        {
            session.LogIn();

            // The offer is of media type RightNow, so it raises ShowInteractionScreenPop with an
            // Interaction carrying RightNow id "501".
            server.Offer("it-1", "501", (int)MediaType.RightNow);
            session.Reply();
            var interaction = (Interaction)events.Last(e => e.EventType == "ShowInteractionScreenPop").Payload;
            Assert.Equal("501", interaction.RightnowId);
            module.AcceptInteractionCommand.Execute(interaction);
            Assert.Equal("it-1", (string)session.Request()["body"]["itemId"]);
            session.Reply();

            Assert.Equal("accepted", server.Items["it-1"]);
            Assert.Equal(InteractionState.Open, module.AcceptedInteractions.Single().State);
            // Accepting sends the item id, moves the interaction to Open and, once answered,
            // raises ShowIncident with the RightNow id "501" as payload.
            Assert.Equal(new[] { "AgentAcceptInteractionResponse", "ShowIncident" }, Events().Skip(Events().Count() - 2));
            Assert.Equal("501", events.Last().Payload);

            server.Offer("it-2", "502", (int)MediaType.RightNow);
            session.Reply();
            // The payload of the last event is the second offer's interaction. Rejecting sends a
            // 19502 frame and leaves it out of AcceptedInteractions.
            module.RejectInteractionCommand.Execute(events.Last().Payload);
            Assert.Equal(19502, ChatSession.Type(session.Request()));
            session.Reply();
            Assert.Equal("rejected", server.Items["it-2"]);
            Assert.Equal("AgentRejectInteractionResponse", events.Last().EventType);
            Assert.Single(module.AcceptedInteractions);
            session.Reply(); // the server sets the agent not ready for the refused item
            Assert.Equal(new[] { "SccAgentBusy", "ShowMessageBox" }, Events().Skip(Events().Count() - 2));
        }

        [Fact]
        public void LogoutEndsTheSessionAndTransfersAndDispositionsWaitForTheNextLogin()
        {
            // These entries supply the ids the later frames must carry: group 77 for "Tier 2" and
            // disposition 5.
            server.Groups["Tier 2"] = 77;
            server.Dispositions.Add(Tuple.Create(5L, 1, "Solved"));
            bool disconnected = false;
            module.SccEventHandlers.SccDisconnected += (s, e) => disconnected = true;
            session.LogIn();
            server.Offer("it-1", "501", (int)MediaType.RightNow);
            session.Reply();
            module.AcceptInteractionCommand.Execute(events.Last().Payload);
            session.Request();
            session.Reply();

            // A logout from the agent bridge makes the module send frame 1001. Its answer logs the
            // agent out and rejects pending interactions.
            a.Stand.Push(new logoutProcessFinished());
            a.Utils.DispatchEvent(a.Next(), module);
            Assert.Equal(1001, ChatSession.Type(session.Request()));
            session.Reply();
            Assert.False(module.IsLoggedIn);
            Assert.Equal("RejectPendingInteractions", events.Last().EventType);
            // The socket is closing: both wait, the second behind the first.
            module.TransferInteractionToGroupCommand.Execute(new RnInteractionTransferItem { RightnowId = "501", ToGroupName = "Tier 2", FromEmail = "me@x", MediaType = MediaType.RightNow });
            module.SetDispositionCommand.Execute(new RnInteractionItem { RightnowId = "501", MediaType = MediaType.RightNow });
            module.SccEventHandlers.ConnectionClosed(null, EventArgs.Empty);
            // Closing the connection raises SccDisconnected; the transfer and the disposition stay
            // queued for the next connection.
            Assert.True(disconnected);

            session.Open();
            Assert.Equal(1000, ChatSession.Type(session.Request()));
            session.Reply();
            JObject transfer = session.Request(), disposition = session.Request();
            // After the next login's reply, the queued transfer and disposition go out before the
            // 1200 frame, in the order given. Both carry it-1, the item that RightNow id 501 was
            // accepted as.
            Assert.Equal(new[] { "1751", "it-1", "77", "Tier 2", "me@x", "3000" }, new[] { transfer["header"]["msgType"], transfer["body"]["itemId"], transfer["body"]["groupId"], transfer["body"]["groupName"], transfer["body"]["from"], transfer["body"]["mediaType"] }.Select(t => (string)t));
            Assert.Equal(new[] { "1101", "it-1", "5", "1" }, new[] { disposition["header"]["msgType"], disposition["body"]["itemId"], disposition["body"]["dispositionId"], disposition["body"]["isClose"] }.Select(t => (string)t));
            Assert.Equal(1200, ChatSession.Type(session.Request()));
            session.Reply();
            session.Reply();
            // Once the remaining replies are handled, the server holds it-1 as closed.
            Assert.Equal("closed", server.Items["it-1"]);
        }
    }
}
