/*
 * Tests cover the SCC messaging layer beneath the module: parsing server frames into response
 * classes, composing the login frame, the connection manager's outgoing queue and the connection's
 * close. Receive passes a frame through PushJsonEvent and returns whatever Five9SCCEventReceived
 * carried, so the parse tests check the type and its fields. The parser keeps a static cache of
 * response classes. The constructor requires it filled, and one test clears and refills it while
 * another thread parses.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using log4net;
using log4net.Appender;
using log4net.Core;
using log4net.Repository.Hierarchy;
using Newtonsoft.Json.Linq;
using Stubs.ChatServer;
using TorviLin;
using TorviLin.Messaging;
using Xunit;
using static TorviLin.Messaging.SCCResponseMessages;

namespace Tests.TorviLin
{
    [Collection("Shared state")]
    public class SccMessagingTests
    {
        public SccMessagingTests()
        {
            // Every test starts with the shared response-class cache filled, including after the
            // test that empties it.
            Assert.True(SccResponseClasses.Filled);
        }

        // A server frame goes the way the connection hands it on: PushJsonEvent parses it and
        // raises Five9SCCEventReceived with the response object.
        private static object Receive(string frame)
        {
            object received = null;
            var utils = new Five9SCCUtilities();
            // The handler keeps the event it receives; if none is raised, Receive returns null.
            utils.Five9SCCEventReceived += evt => received = evt;
            utils.PushJsonEvent(frame);
            return received;
        }

        [Fact]
        public void LoginReplyBecomesAgentLoginResponse()
        {
            // Top-level status and tenantId fill the reply, the body's id string "7" becomes the
            // number 7, and groups become a list of longs.
            var reply = Assert.IsType<AgentLoginResponse>(Receive(
                "{\"msgType\":1000,\"status\":18000,\"tenantId\":131,\"body\":{\"id\":\"7\",\"username\":\"agent@x\",\"groups\":[3,4]}}"));

            Assert.Equal(18000, reply.status);
            Assert.Equal(131, reply.tenantId);
            Assert.Equal(7, reply.body.id);
            Assert.Equal("agent@x", reply.body.username);
            Assert.Equal(new List<long> { 3, 4 }, reply.body.groups);
        }

        [Fact]
        public void InvalidSessionStatusGivesInvalidSessionResponseWhateverTheType()
        {
            // Status 18002 decides the type on its own, overriding msgType 1000.
            Assert.IsType<AgentInvalidSessionResponse>(Receive("{\"msgType\":1000,\"status\":18002}"));
        }

        [Fact]
        public void OfferedItemsCarryTheirNestedItemAndAuthor()
        {
            // The item, its itemStartData array and its author, with the author's accounts, are
            // all read as nested objects.
            var offer = Assert.IsType<AgentAidOffer>(Receive(
                "{\"msgType\":19500,\"item\":{\"id\":\"it-1\",\"mediaType\":1000,\"spam\":0.5," +
                "\"itemStartData\":[{\"id\":2,\"textBodyPart\":\"hello\"}]," +
                "\"author\":{\"name\":\"Bob\",\"accounts\":[\"a1\",\"a2\"]}}}"));
            Assert.Equal("it-1", offer.item.id);
            Assert.Equal(1000, offer.item.mediaType);
            Assert.Equal(0.5, offer.item.spam);
            Assert.Equal("hello", offer.item.itemStartData[0].textBodyPart);
            Assert.Equal("Bob", offer.item.author.name);
            Assert.Equal(new List<string> { "a1", "a2" }, offer.item.author.accounts);

            // Type 1100 keeps topicThreadId at the top level and the items list under body.
            var items = Assert.IsType<AgentGetItemResponse>(Receive(
                "{\"msgType\":1100,\"topicThreadId\":\"t-9\",\"body\":{\"total\":1,\"items\":[{\"id\":\"it-2\"}]}}"));
            Assert.Equal("t-9", items.topicThreadId);
            Assert.Equal("it-2", items.body.items[0].id);
        }

        [Fact]
        public void StringFieldsTakeNumbersAndTimestampsAsTheirText()
        {
            // A timestamp-shaped title stays exactly as sent, and the numeric accounts 17 and 18
            // become the strings "17" and "18".
            var offer = Assert.IsType<AgentAidOffer>(Receive(
                "{\"msgType\":19500,\"item\":{\"title\":\"2024-05-01T10:20:30.123+02:00\",\"author\":{\"accounts\":[17,18]}}}"));
            Assert.Equal("2024-05-01T10:20:30.123+02:00", offer.item.title);
            Assert.Equal(new List<string> { "17", "18" }, offer.item.author.accounts);
        }

        /// <summary>Hands each message the logger logs to Seen, on the logging thread, with no lock.</summary>
        private sealed class OnLog : IAppender
        {
            /// <summary>
            /// DoAppend calls Seen unguarded, so Seen is set before the appender is added.
            /// </summary>
            public Action<string> Seen;
            public string Name { get; set; }
            public void Close() { }
            public void DoAppend(LoggingEvent e) { Seen(e.RenderedMessage); }
        }

        [Fact]
        public void AFrameParsedWhileTheResponseClassesAreFirstCachedFindsItsClass()
        {
            // Nulling the static field empties the cache, so the next call fills it anew and logs
            // that it does.
            typeof(SCCMessageParser).GetField("messageResponsesClasses", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, null);
            object parsed = null;
            int caching = 0;
            // Another thread parses a frame just as the first use starts filling the cache.
            var onLog = new OnLog { Seen = m => { if (m == "Caching Scc response classes" && caching++ == 0)
                parsed = Task.Run(() => SCCMessageParser.ParseJsonEvent("{\"msgType\":1000,\"status\":18000}")).Result; } };
            var logger = (Logger)LogManager.GetLogger(typeof(Five9SCCUtilities)).Logger;
            bool configured = logger.Hierarchy.Configured;
            // The hierarchy is marked configured so the appender receives events; the previous
            // flag is restored in the finally block.
            logger.Hierarchy.Configured = true;
            logger.AddAppender(onLog);
            try { SCCMessageParser.CacheMessageResponseClasses(); }
            finally { logger.RemoveAppender(onLog); logger.Hierarchy.Configured = configured; }

            Assert.IsType<AgentLoginResponse>(parsed);
        }

        [Fact]
        public void ATransferSentWhileTheQueueCannotGoOutIsQueuedBehindIt()
        {
            using (var server = new ChatServerStandIn())
            {
                server.Agents["agent@x"] = "pw";
                var manager = new Five9SCCConnectionManager(new Five9SCCUtilities());
                // With no connection yet, the disposition waits in the manager's queue.
                manager.SetDisposition("it-1", 5, 1, MediaType.RightNow); // no connection: queued
                manager.Login(server.Url, "no url", "agent@x", "pw", "acme", 42, null, false);
                // The socket is still opening, so the queued disposition cannot go out.
                manager.TransferToGroup("it-1", "agent@x", MediaType.RightNow, "3", "Sales");
                // SpinUntil allows five seconds for the server to see the socket open.
                Assert.True(SpinWait.SpinUntil(() => server.Opened > 0, 5000));
                Thread.Sleep(300); // the client reads the handshake's answer
                manager.ConnectionOpened(null, EventArgs.Empty); // the login; the queue follows it
                manager.GetStatuses();

                JObject frame;
                // The login goes out first, then the queued disposition, then the transfer behind
                // it, then GetStatuses' 1200. A frame missing for three seconds yields 0 and fails
                // the comparison.
                Assert.Equal(new[] { 1000, 1101, 1751, 1200 }, Enumerable.Range(0, 4).Select(i =>
                    server.Received.TryTake(out frame, 3000) ? (int)frame["header"]["msgType"] : 0));
                manager.Logout();
            }
        }

        [Fact]
        public void UnknownOrMalformedFramesGiveNullResponseWithTheText()
        {
            var unknown = Assert.IsType<NULLResponse>(Receive("{\"msgType\":4242}"));
            // An unknown type keeps the raw frame text in content.
            Assert.Equal("{\"msgType\":4242}", unknown.content);

            // A string status, or a msgType found only inside a header, also gives NULLResponse
            // rather than an error.
            Assert.IsType<NULLResponse>(Receive("{\"msgType\":1000,\"status\":\"ok\"}"));
            Assert.IsType<NULLResponse>(Receive("{\"header\":{\"msgType\":1000}}"));
        }

        [Fact]
        public void LoginFrameCarriesTenantUserCredentialsAndChatClient()
        {
            var api = new SCCApiCommunicator();
            // The tenant id lookup fails on a URL that is not one, so the header carries -1.
            api.Initialize("no url", "agent@x", "pw", "acme", 42, "77");

            JObject frame = JObject.Parse(api.AgentLoginCommand(false).ComposeMessage());
            JToken header = frame["header"], body = frame["body"];
            Assert.Equal("agent@x", (string)header["from"]);
            Assert.Equal(1000, (int)header["msgType"]);
            // The tenant id lookup failed, so the header carries -1, while the body keeps the
            // tenant name as given.
            Assert.Equal(-1, (long)header["tenantId"]);
            Assert.Equal("server", (string)header["to"]);
            Assert.Equal("acme", (string)body["tenantId"]);
            Assert.Equal("agent@x", (string)body["username"]);
            Assert.Equal(42, (long)body["rightNowId"]);
            Assert.Equal("77", (string)body["agentClientID"]);
            Assert.Equal("pw", (string)body["password"]);
            // With client id "77" the body carries the password as accessToken, the client id, and
            // useVCCBridge 1.
            Assert.Equal("pw", (string)body["accessToken"]);
            Assert.Equal(1, (int)body["useVCCBridge"]);

            api.Initialize("no url", "agent@x", "pw", "acme", 42, null);
            // With a null client id and the true argument, accessToken and agentClientID are left
            // out and useVCCBridge is 0.
            body = JObject.Parse(api.AgentLoginCommand(true).ComposeMessage())["body"];
            Assert.Null(body["accessToken"]);
            Assert.Null(body["agentClientID"]);
            Assert.Equal(0, (int)body["useVCCBridge"]);
        }

        [Fact]
        public void ADisconnectWithNoSocketStillReportsTheClose()
        {
            // As a logout between a lost socket and the next one: without the close the manager
            // would keep the dead connection and reuse it at every later login.
            var connection = new SccConnection();
            bool closed = false;
            connection.ConnectionClosed += (s, e) => closed = true;

            // No socket was ever opened, yet Disconnect still raises ConnectionClosed and marks
            // the connection as disconnecting.
            connection.Disconnect();

            Assert.True(closed);
            Assert.True(connection.Disconnecting);
        }
    }
}
