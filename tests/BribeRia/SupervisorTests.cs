/*
 * Exercises the supervisor view models and utilities against SupervisorService through the
 * configured WCF client. It covers session start, session parameters, agent-state snapshots and
 * updates, reinitialization after a session fault, subscriptions read while a session stops,
 * invalid subscriptions, and call counter states. Tests that need the service run their body
 * through InConfiguredDomain. It starts the service, writes a configuration file pointing the
 * client endpoint at it, runs the body in a new app domain and brings any failure back as text.
 * The service and the body cross into that domain through SetData and GetData. Two tests use no
 * service and run directly.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.ServiceModel;
using System.Threading;
using BribeRia.Five9SUP;
using BribeRia.Supervisor;
using BribeRia.Supervisor.Model.API;
using Stubs.Supervisor;
using Xunit;

namespace Tests.BribeRia
{
    // The supervisor client reads its endpoint from the configuration first: each test runs in an app domain
    // whose configuration points that endpoint at the stand-in. The domain shadow-copies the assemblies: one that
    // shares the test's files gets all the test's references loaded at once under Mono, and the client's lookup of
    // its configured contract stops at the first loaded assembly with types that need WPF.
    public class SupervisorTests
    {
        /// <summary>
        /// The service keeps what each user requested, which the session test reads back under this
        /// name.
        /// </summary>
        private const string User = "sup@centre";

        /// <summary>
        /// Unloading the domain and deleting the file sit in finally, and the using disposes the
        /// service, so all three happen even when the body fails.
        /// </summary>
        private static void InConfiguredDomain(CrossAppDomainDelegate test)
        {
            using (SupervisorService stub = new SupervisorService())
            {
                stub.Board.Define("AgentState", "Username", "Full Name", "State");
                stub.Board.Put("AgentState", "ann", "Ann A", "Ready");
                stub.Board.Put("AgentState", "bob", "Bob B", "Not Ready");
                string config = Path.GetTempFileName();
                // The single client endpoint names the supervisor contract, with the service's URL
                // as its address.
                File.WriteAllText(config, "<configuration><system.serviceModel><client><endpoint address='" + stub.Url
                    + "' binding='basicHttpBinding' contract='Five9SUP.WsSupervisor'/></client></system.serviceModel></configuration>");
                // Only the new domain reads the temporary file as its configuration, so the test's
                // own domain is untouched.
                AppDomain domain = AppDomain.CreateDomain("supervisor", null,
                    new AppDomainSetup { ApplicationBase = AppDomain.CurrentDomain.BaseDirectory, ConfigurationFile = config, ShadowCopyFiles = "true" });
                try
                {
                    domain.SetData("stub", stub);
                    domain.SetData("test", test);
                    // DoCallBack returns once Run has finished in the new domain, so the failure
                    // slot is read afterwards; null means the body passed.
                    domain.DoCallBack(Run);
                    string failure = (string)domain.GetData("failure");
                    // The failure text, with its stack trace, becomes the assertion message.
                    Assert.True(failure == null, failure);
                }
                finally
                {
                    AppDomain.Unload(domain);
                    File.Delete(config);
                }
            }
        }

        // Assertion exceptions do not cross app domains: a failure comes back as text.
        private static void Run()
        {
            try
            {
                ((CrossAppDomainDelegate)AppDomain.CurrentDomain.GetData("test"))();
            }
            catch (Exception e)
            {
                // ToString keeps the exception's type, message and stack trace in a string, which
                // can cross the domain boundary.
                AppDomain.CurrentDomain.SetData("failure", e.ToString());
            }
        }

        private static SupervisorService Stub
        {
            // Meaningful only inside a body run by InConfiguredDomain, which stored the service in
            // that domain.
            get { return (SupervisorService)AppDomain.CurrentDomain.GetData("stub"); }
        }

        [Fact]
        public void SessionStartsPushesViewSettingsAndActivatesSubscriptions()
        {
            InConfiguredDomain(() =>
            {
                // ViewSettings and a subscription are set up before StartSession, so starting the
                // session pushes the settings and activates the subscription.
                SupervisorViewModel supervisor = new SupervisorViewModel(new Five9SupervisorUtilities(User, "pw"));
                supervisor.ViewSettings.rollingPeriod = rollingPeriod.Minutes15;
                supervisor.ViewSettings.rollingPeriodSpecified = true;
                supervisor.CreateSubscription(statisticType.AgentState, null, 200);
                ManualResetEvent initialized = new ManualResetEvent(false);
                supervisor.SessionInitialized += (s, e) => initialized.Set();
                supervisor.StartSession();
                try
                {
                    Assert.True(initialized.WaitOne(10000));
                    // The subscription asks for its snapshot (whose hop to the WPF UI thread goes no further under Mono).
                    Assert.True(SpinWait.SpinUntil(() => Stub.Requested(User).Contains("AgentState"), 10000));
                    // Clearing ViewSettings and reading the parameters back shows the 15-minute
                    // rolling period reached the service.
                    supervisor.ViewSettings = null;
                    supervisor.GetSessionParametersCommand.Execute(null);
                    Assert.Equal(rollingPeriod.Minutes15, supervisor.ViewSettings.rollingPeriod);
                }
                finally
                {
                    // Stopped in finally, so a failed assertion still ends the session.
                    supervisor.StopSession();
                }
            });
        }

        [Fact]
        public void SnapshotFillsTheTableAndUpdatesChangeDeleteAndAddAgentStateRows()
        {
            InConfiguredDomain(() =>
            {
                // Uses the client directly, without a view model.
                WsSupervisorClient client = new Five9SupervisorUtilities(User, "pw").SupervisorClient;
                // Session parameters are set before any statistics are requested.
                client.setSessionParameters(new setSessionParameters { viewSettings = new viewSettings() });
                statistics snapshot = Snapshot(client);
                // HandleStatistics fills the given table with columns and rows and returns it.
                DataTable table = Five9SupervisorUtilities.HandleStatistics(statisticType.AgentState, snapshot, new DataTable());
                Assert.Equal(new[] { "Username", "Full Name", "State" }, table.Columns.Cast<DataColumn>().Select(c => c.ColumnName));
                Assert.Equal(2, table.Rows.Count);

                Stub.Board.Put("AgentState", "ann", "Ann A", "On Call");
                Stub.Board.Delete("AgentState", "bob");
                // Asks for changes since the snapshot's timestamp. The change and the deletion
                // come back in one update, which patches the same table.
                statisticsUpdate update = Update(client, snapshot.timestamp);
                Five9SupervisorUtilities.HandleStatisticsUpdate(statisticType.AgentState, update, table);
                Assert.Equal(new object[] { "ann", "Ann A", "On Call" }, table.Rows.Cast<DataRow>().Single().ItemArray);
                // The subscription patches its copy of the snapshot the same way.
                SubscriptionViewModel subscription = new SubscriptionViewModel(null, statisticType.AgentState, null, 200) { Statistics = snapshot };
                // UpdateStatistics is private, so it is invoked by reflection with the same
                // update. It edits the snapshot's rows in place, leaving one.
                typeof(SubscriptionViewModel).GetMethod("UpdateStatistics", BindingFlags.NonPublic | BindingFlags.Instance)
                    .Invoke(subscription, new object[] { snapshot, update });
                Assert.Equal(new[] { "ann", "Ann A", "On Call" }, snapshot.rows.Single().values);

                // A row added since is told by an "Added:" fault, on which the subscription takes a new snapshot.
                Stub.Board.Put("AgentState", "cid", "Cid C", "Ready");
                // Asking since the update's lastTimestamp reports the added row as a fault whose
                // reason starts with "Added:", not as an update.
                Assert.StartsWith("Added:", Assert.Throws<FaultException>(() => Update(client, update.lastTimestamp)).Reason.ToString());
                // A fresh snapshot fills the same table, giving the two rows in key order.
                Five9SupervisorUtilities.HandleStatistics(statisticType.AgentState, Snapshot(client), table);
                Assert.Equal(new[] { "ann", "cid" }, table.Rows.Cast<DataRow>().Select(r => r["Username"]));
            });
        }

        private static statistics Snapshot(WsSupervisorClient client)
        {
            // statisticTypeSpecified must accompany statisticType, or the XML serializer leaves
            // the type out of the request.
            return client.getStatistics(new getStatistics { statisticType = statisticType.AgentState, statisticTypeSpecified = true }).@return;
        }

        private static statisticsUpdate Update(WsSupervisorClient client, long since)
        {
            // longPollingTimeout bounds how long the service may hold the request while waiting
            // for changes.
            return client.getStatisticsUpdate(new getStatisticsUpdate
            {
                statisticType = statisticType.AgentState, statisticTypeSpecified = true, previousTimestamp = since, longPollingTimeout = 1000
            }).@return;
        }

        [Fact]
        public void FaultOnTheSessionCheckReinitializesTheSession()
        {
            InConfiguredDomain(() =>
            {
                SupervisorViewModel supervisor = new SupervisorViewModel(new Five9SupervisorUtilities(User, "pw"));
                // The manager drives the view model's session and reports any exception its
                // session check catches through SessionException.
                Five9SupervisorSessionManager manager = new Five9SupervisorSessionManager(supervisor);
                Exception lost = null;
                ManualResetEvent initialized = new ManualResetEvent(false);
                manager.SessionException += (s, e) => lost = e;
                supervisor.SessionInitialized += (s, e) => initialized.Set();
                manager.StartSession(); // the service holds no session for the user yet
                try
                {
                    // The session still initializes despite the fault the check ran into.
                    Assert.True(initialized.WaitOne(10000));
                }
                finally
                {
                    manager.StopSession();
                }
                // The check's fault arrives through SessionException with the service's reason.
                Assert.Equal("Session is not initialized", Assert.IsType<FaultException>(lost).Reason.ToString());
            });
        }

        [Fact]
        public void ASubscriptionFirstReadWhileTheSessionStopsIsAddedAfterTheStop()
        {
            SupervisorViewModel supervisor = new SupervisorViewModel(null);
            // The first read of ACDStatus creates that subscription.
            Thread reader = new Thread(() => { SubscriptionViewModel read = supervisor.ACDStatus; });
            // The stop walks the subscriptions, deactivating each: another thread reads a new one meanwhile.
            supervisor.AgentState.PropertyChanged += (s, e) => { reader.Start(); reader.Join(500); };
            // The handler starts the reader from inside the stop's walk and waits up to 500 ms, so
            // the read overlaps the stop.
            supervisor.StopSession();
            reader.Join();
            // The subscription created during the stop is the one registered under its type,
            // neither lost nor replaced.
            Assert.Same(supervisor.ACDStatus, supervisor.GetSubscription(statisticType.ACDStatus, false));
        }

        [Fact]
        public void ActivatingAnInvalidSubscriptionLeavesItInactiveWithoutThrowing()
        {
            SubscriptionViewModel subscription = new SubscriptionViewModel(null, statisticType.AgentState, null, 200) { IsInvalid = true };
            // Activation runs on a pool thread, where an exception would end the process: it is run here.
            typeof(SubscriptionViewModel).GetMethod("Activate", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(subscription, new object[] { null });
            // The invalid subscription ends inactive, and its activate command stays available.
            Assert.False(subscription.IsActive);
            Assert.True(subscription.ActivateCommand.CanExecute(null));
        }

        [Fact]
        public void CallCounterStatesAreRead()
        {
            InConfiguredDomain(() =>
            {
                SupervisorViewModel supervisor = new SupervisorViewModel(new Five9SupervisorUtilities(User, "pw"));
                // The command runs asynchronously, so the test polls for the one state the service
                // reports.
                supervisor.GetCallCountersStateCommand.Execute(null);
                Assert.True(SpinWait.SpinUntil(() => supervisor.LimitTimeoutStates.Count == 1, 10000));
                limitTimeoutState state = supervisor.LimitTimeoutStates[0];
                // The service reports a 3600 timeout and one Query counter with limit 1000 and
                // value 1.
                Assert.Equal(3600, state.timeout);
                callCounterState counter = state.callCounterStates.Single();
                Assert.Equal(apiOperationType.Query, counter.operationType);
                Assert.Equal(new[] { 1000L, 1L }, new[] { counter.limit, counter.value });
            });
        }
    }
}
