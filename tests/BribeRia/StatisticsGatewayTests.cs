/*
 * Exercises the statistics gateway against StatProxyService: registration, version, subscription,
 * snapshots and update events, and how SubscriptionF9SGViewModel turns its messages into a
 * DataTable. Replies are JSON text, and a failure is returned as a JSON object with an Exception
 * member. The async calls report through events, also when the service cannot be reached.
 */
using System;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Threading;
using BribeRia.Supervisor;
using BribeRia.Supervisor.Model.F9SG;
using Newtonsoft.Json.Linq;
using Stubs.Supervisor;
using Xunit;
using Stat = BribeRia.Supervisor.Five9ServicesGateway.StatisticType;

namespace Tests.BribeRia
{
    public class StatisticsGatewayTests
    {
        /// <summary>
        /// Each call registers a separate gateway with its own session. A reply containing
        /// SessionId marks success.
        /// </summary>
        private static Five9ServicesGateway Registered(StatProxyService stub)
        {
            Five9ServicesGateway gateway = new Five9ServicesGateway(new Uri(stub.Url));
            Assert.Contains("SessionId", gateway.Register("centre", "sup@centre", "pw"));
            return gateway;
        }

        // The view model's gateway handlers hop to the WPF UI thread first; the message is handed in below the hop.
        internal static DataTable Handle(SubscriptionF9SGViewModel subscription, string message)
        {
            typeof(SubscriptionF9SGViewModel).GetMethod("HandleEvent", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(subscription, new object[] { message });
            return subscription.StatisticsDataTable;
        }

        [Fact]
        public void GatewayRegistersSubscribesAndItsMessagesBuildAndPatchTheTable()
        {
            using (StatProxyService stub = new StatProxyService())
            {
                // Define sets the columns in order. Put adds or replaces the row keyed by its
                // first value, and Delete removes by that key.
                stub.Board.Define("AGENT_STATE", "Username", "Full Name", "State");
                stub.Board.Put("AGENT_STATE", "ann", "Ann A", "Ready");
                stub.Board.Put("AGENT_STATE", "bob", "Bob B", "Not Ready");
                // An empty username gets an Exception reply instead of a session.
                Assert.Contains("Exception", new Five9ServicesGateway(new Uri(stub.Url)).Register("centre", "", "pw"));
                Five9ServicesGateway gateway = Registered(stub);
                Assert.Equal("1.0", gateway.Version());
                string message = null;
                AutoResetEvent received = new AutoResetEvent(false);
                gateway.EventReceived += (s, e) => { message = (string)e.Data; received.Set(); };
                // This gateway's subscription is the first of two. The view model below registers
                // its own gateway and subscribes a second time, hence the wait for two
                // subscribers.
                gateway.Subscribe(Stat.AGENT_STATE, "");

                SubscriptionF9SGViewModel agentState = new SubscriptionF9SGViewModel(Registered(stub), Stat.AGENT_STATE, "");
                Assert.False(agentState.UnsubscribeCommand.CanExecute(null));
                // Subscribing runs asynchronously, so the subscriber count is polled for up to 10
                // s.
                agentState.SubscribeCommand.Execute(true);
                Assert.True(SpinWait.SpinUntil(() => stub.Subscribers("AGENT_STATE") == 2, 10000));
                // IsActive is set by hand; the commands then swap, disabling Subscribe and
                // enabling Unsubscribe.
                agentState.IsActive = true;
                Assert.False(agentState.SubscribeCommand.CanExecute(null));
                Assert.True(agentState.UnsubscribeCommand.CanExecute(null));

                // The snapshot builds the columns from the board's definition and one row per
                // entry.
                DataTable table = Handle(agentState, gateway.GetSubscriptionStatistics(Stat.AGENT_STATE));
                Assert.Equal(new[] { "Username", "Full Name", "State" }, table.Columns.Cast<DataColumn>().Select(c => c.ColumnName));
                Assert.Equal(2, table.Rows.Count);
                stub.Board.Put("AGENT_STATE", "ann", "Ann A", "On Call");
                stub.Board.Delete("AGENT_STATE", "bob");
                // The next events call delivers the change and the deletion as one message through
                // EventReceived. It patches in place the table returned earlier, leaving the
                // single changed row.
                gateway.GetEventsAsync();
                Assert.True(received.WaitOne(10000));
                Handle(agentState, message);
                Assert.Equal(new object[] { "ann", "Ann A", "On Call" }, table.Rows.Cast<DataRow>().Single().ItemArray);
                // A row added since then arrives the same way and is appended after the existing
                // row.
                stub.Board.Put("AGENT_STATE", "cid", "Cid C", "Ready");
                gateway.GetEventsAsync();
                Assert.True(received.WaitOne(10000));
                Handle(agentState, message);
                Assert.Equal(new[] { "ann", "cid" }, table.Rows.Cast<DataRow>().Select(r => r["Username"]));

                // Unsubscribing this gateway leaves only the view model's subscription.
                gateway.Unsubscribe(Stat.AGENT_STATE);
                Assert.Equal(1, stub.Subscribers("AGENT_STATE"));
                gateway.Unregister();
            }
        }

        [Fact]
        public void AsyncCallsThatFailTellTheirListenersTheException()
        {
            string reply = null;
            AutoResetEvent replied = new AutoResetEvent(false);
            // One handler and one signal serve every call below, so each call waits for its reply
            // before the next starts.
            EventHandler<Five9ServicesGateway.Five9WSEventArgs> told = (s, e) => { reply = (string)e.Data; replied.Set(); };
            using (StatProxyService stub = new StatProxyService())
            {
                Five9ServicesGateway gateway = new Five9ServicesGateway(new Uri(stub.Url));
                gateway.Registered += told;
                gateway.RegisterAsync("centre", "", "pw");
                Assert.True(replied.WaitOne(10000));
                // The async registration reports the same validation message as text in the
                // Exception member.
                Assert.Equal("Domain and username are required", (string)JObject.Parse(reply)["Exception"]);
            }
            // Nothing listens at the gateway's address.
            Five9ServicesGateway unreachable = new Five9ServicesGateway(new Uri("http://127.0.0.1:1/"));
            unreachable.VersionReceived += told;
            unreachable.StatisticsReceived += told;
            unreachable.Unsubscribed += told;
            // Each call fails to connect and reports the exception through its own event, not by
            // throwing.
            foreach (Action call in new Action[] { unreachable.VersionAsync,
                () => unreachable.GetSubscriptionStatisticsAsync(Stat.ACD_STATUS), () => unreachable.UnsubscribeAsync(Stat.ACD_STATUS) })
            {
                call();
                Assert.True(replied.WaitOne(10000));
                Assert.NotNull(JObject.Parse(reply)["Exception"]);
            }
        }
    }
}
