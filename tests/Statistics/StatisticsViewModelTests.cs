/*
 * Tests run the statistics module against the StatProxyService stub, whose Board holds a table per
 * statistic type. Start opens a session with the stub only when EnableStatistics is set, and each
 * subscription's SubscribeCommand asks for its table. BelowTheWpfHop must run after Start and
 * before subscribing. It rewires the gateway so its events reach each subscription through
 * StatisticsGatewayTests.Handle. Snapshots and updates arrive on other threads, so they are
 * counted with semaphores before the tables are read.
 */
using System;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Threading;
using BribeRia.Supervisor;
using BribeRia.Supervisor.Model.F9SG;
using LanvoVio.Statistics;
using Stubs.Supervisor;
using Tests.BelteRen;
using Xunit;
using StatisticsGatewayTests = Tests.BribeRia.StatisticsGatewayTests;

namespace Tests.Statistics
{
    public class StatisticsViewModelTests
    {
        private static StatisticsViewModel Compose(Adapter a)
        {
            return (StatisticsViewModel)a.Compose().Modules["Statistics"];
        }

        // The subscriptions' gateway handlers hop onto the WPF dispatcher first, which Mono lacks: the gateway's
        // events go to each subscription below the hop instead.
        private static void BelowTheWpfHop(StatisticsViewModel statistics)
        {
            // Reflection reads the private _f9sg gateway and the delegate behind its EventReceived
            // event, so renaming either field breaks this helper.
            Five9ServicesGateway gateway = (Five9ServicesGateway)typeof(StatisticsViewModel)
                .GetField("_f9sg", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(statistics);
            Delegate handlers = (Delegate)typeof(Five9ServicesGateway)
                .GetField("EventReceived", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(gateway);
            // Only handlers whose target is a subscription are swapped; any other handler stays
            // attached as it was.
            foreach (Delegate handler in handlers.GetInvocationList().Where(h => h.Target is SubscriptionF9SGViewModel))
            {
                gateway.EventReceived -= (EventHandler<Five9ServicesGateway.Five9WSEventArgs>)handler;
                // Each lambda captures its own handler, since the foreach variable is fresh per
                // iteration. The event data is passed on as a string.
                gateway.EventReceived += (s, e) => StatisticsGatewayTests.Handle((SubscriptionF9SGViewModel)handler.Target, (string)e.Data);
            }
        }

        [Fact]
        public void StartRegistersAndTheEventLoopBringsASnapshotThenAnUpdateToTheThreeTables()
        {
            using (Adapter a = new Adapter())
            using (StatProxyService stub = new StatProxyService())
            {
                // Each of the three types gets two columns and two rows keyed "one" and "two",
                // whose column 1 holds "1" and "2".
                foreach (string[] columns in new[] { new[] { "AGENT_STATE", "Username", "State" },
                    new[] { "ACD_STATUS", "Skill Name", "Calls In Queue" }, new[] { "AGENT_STATISTICS", "Username", "Total Calls" } })
                {
                    stub.Board.Define(columns[0], columns.Skip(1).ToArray());
                    stub.Board.Put(columns[0], "one", "1");
                    stub.Board.Put(columns[0], "two", "2");
                }
                StatisticsViewModel statistics = Compose(a);
                statistics.EnableStatistics = true;
                statistics.Start(stub.Url, "centre", "ann");
                BelowTheWpfHop(statistics);
                // One session serves all three subscriptions.
                Assert.Equal(1, stub.Sessions);
                SubscriptionF9SGViewModel[] subscriptions = { statistics.AgentState, statistics.ACDStatus, statistics.AgentStatistics };
                // Each table releases a semaphore once per delivery, so three waits mean every
                // subscription has its snapshot or update.
                SemaphoreSlim snapshots = new SemaphoreSlim(0), updates = new SemaphoreSlim(0);
                foreach (SubscriptionF9SGViewModel subscription in subscriptions)
                {
                    subscription.StatisticsReceived += (s, e) => snapshots.Release();
                    subscription.StatisticsUpdateReceived += (s, e) => updates.Release();
                    // as the statistics tab subscribes
                    subscription.SubscribeCommand.Execute(true);
                }
                for (int i = 0; i < 3; i++)
                    Assert.True(snapshots.Wait(10000));
                Assert.All(subscriptions, s => Assert.Equal(new[] { "1", "2" }, s.StatisticsDataTable.Rows.Cast<DataRow>().Select(r => r[1])));

                foreach (string type in new[] { "AGENT_STATE", "ACD_STATUS", "AGENT_STATISTICS" })
                    stub.Board.Put(type, "two", "22");
                for (int i = 0; i < 3; i++)
                    Assert.True(updates.Wait(10000));
                Assert.All(subscriptions, s => Assert.Equal(new[] { "1", "22" }, s.StatisticsDataTable.Rows.Cast<DataRow>().Select(r => r[1])));
                statistics.EnableStatistics = false;
            }
        }

        [Fact]
        public void WithStatisticsDisabledStartRequestsNothing()
        {
            using (Adapter a = new Adapter())
            using (StatProxyService stub = new StatProxyService())
            {
                StatisticsViewModel statistics = Compose(a);
                // EnableStatistics is left unset here, so Start still builds the tables but opens
                // no session with the stub.
                statistics.Start(stub.Url, "centre", "ann");
                Assert.NotNull(statistics.ACDStatus.StatisticsDataTable);
                Assert.Equal(0, stub.Sessions);
            }
        }
    }
}
