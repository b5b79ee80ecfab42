/*
 * Checks the adapter utilities' event loop: a pushed event reaches the handler for its type, a
 * poll that times out raises nothing, a listener the Stand has dropped registers again, and
 * Disconnect removes the listener and stops processing. AdapterOutageTests stops and restarts the
 * Stand and expects one bridgeDisconnected, then a single fresh registration.
 * SoftphoneViewModelTests checks that the view model reads the logged-in agent from the Stand at
 * composition and refreshes it on login, status and logout events. Several tests wait in real time
 * for polls and timeouts lasting seconds.
 */
using System.Threading;
using BelteRen.LanvoVio;
using BelteRen.Model;
using Xunit;

namespace Tests.BelteRen
{
    public class LanvoVioUtilitiesTests
    {
        [Fact]
        public void PushedEventsReachTheHandlerTaggedForTheirType()
        {
            using (var a = new Adapter())
            {
                SoftphoneViewModel vm = a.Compose();
                @event changed = null;
                vm.DataCenterChanged += (s, e) => changed = e;

                // A switchToBDC event sets DataCenter to "Backup" and is passed on unchanged
                // through DataCenterChanged.
                a.Stand.Push(new switchToBDC { reason = "maintenance" });
                a.Utils.DispatchEvent(a.Next(), vm);

                Assert.Equal("Backup", vm.DataCenter);
                Assert.Equal("maintenance", ((switchToBDC)changed).reason);
                @event none;
                // Waits 5.5 s for any further event, because a poll that times out with nothing to
                // deliver must not surface as an event. If one does arrive, the message names it.
                Assert.False(a.Received.TryTake(out none, 5500), "a poll that timed out raised " + none);
            }
        }

        [Fact]
        public void AnUnknownListenerRegistersAgain()
        {
            using (var a = new Adapter())
            {
                // Removing the listener directly on the bridge client makes the Stand forget it.
                // The utilities then register afresh and get a new ListenerId.
                a.Connect();
                string first = a.Utils.ListenerId;
                a.Utils.AgentBridgeClient.removeListener(first);

                // Waits up to 5 s for the Adapter to report a connection again.
                Assert.True(a.Connected.Wait(5000));
                Assert.NotEqual(first, a.Utils.ListenerId);
                a.Stand.Push(new callStarted());
                // Events pushed after the new registration reach the new listener.
                Assert.IsType<callStarted>(a.Next());
            }
        }

        [Fact]
        public void DisconnectRemovesTheListener()
        {
            using (var a = new Adapter())
            {
                bool disconnected = false;
                var stopped = new ManualResetEventSlim();
                a.Utils.LanvoVioDisconnected += (s, e) => disconnected = true;
                a.Utils.LanvoVioEventProcessingStopped += (s, e) => stopped.Set();
                a.Connect();

                // LanvoVioDisconnected and IsConnected change before Disconnect returns, and the
                // Stand holds no listener by then. Processing stops later, so that is waited for
                // up to 6 s.
                a.Utils.Disconnect();

                Assert.True(disconnected);
                Assert.False(a.Utils.IsConnected);
                Assert.Equal(0, a.Stand.ListenerCount);
                Assert.True(stopped.Wait(6000));
            }
        }
    }

    public class AdapterOutageTests
    {
        [Fact]
        public void AStoppedAdapterGivesOneBridgeDisconnectedAndIsReconnected()
        {
            using (var a = new Adapter())
            {
                a.Connect();
                a.Stand.Stop();
                // The first failed poll yields one bridgeDisconnected within 3 s.
                Assert.IsType<bridgeDisconnected>(a.Next(3000));
                Thread.Sleep(12000); // the next poll, 10 s on, fails again

                a.Stand.Start();

                // After the restart the utilities reconnect within 15 s. The further failed poll
                // queued nothing more, and the Stand holds exactly one listener.
                Assert.True(a.Connected.Wait(15000));
                Assert.Equal(0, a.Received.Count);
                Assert.Equal(1, a.Stand.ListenerCount);
            }
        }
    }

    public class SoftphoneViewModelTests
    {
        static void LogIn(Adapter a)
        {
            // Only seeds the Stand with a logged-in status, user, agent and details; no login is
            // sent.
            a.Stand.Status = new agentBridgeStatus { loggedIn = true };
            a.Stand.Self = new userInfo { id = 7 };
            // The agent is stored under the user's id 7, which is where the view model finds it.
            a.Stand.Agents[7] = new agentInfo { name = "Ann" };
            a.Stand.Details = new userDetails { domain = "example" };
        }

        [Fact]
        public void ALoggedInAgentIsReadFromTheAdapter()
        {
            using (var a = new Adapter())
            {
                LogIn(a);
                SoftphoneViewModel vm = a.Compose();

                Assert.Equal("2.1", vm.AgentBridgeVersion);
                Assert.True(vm.AgentBridgeStatus.loggedIn);
                Assert.Equal(7, vm.UserInfo.id);
                Assert.Equal("Ann", vm.AgentInfo.name);
                Assert.Equal("example", vm.UserDetails.domain);
            }
        }

        [Fact]
        public void LoginLogoutAndStatusEventsRefreshTheModel()
        {
            using (var a = new Adapter())
            {
                SoftphoneViewModel vm = a.Compose();
                Assert.Null(vm.UserInfo);
                LogIn(a);

                // A failed login still rereads the status, which the Stand now reports as logged
                // in, but loads no user, agent or details.
                a.Utils.DispatchEvent(new loginProcessFinished { successfull = false }, vm);
                Assert.Null(vm.UserInfo);
                Assert.True(vm.AgentBridgeStatus.loggedIn);

                a.Utils.DispatchEvent(new loginProcessFinished { successfull = true }, vm);
                Assert.Equal(7, vm.UserInfo.id);
                Assert.Equal("Ann", vm.AgentInfo.name);
                Assert.Equal("example", vm.UserDetails.domain);

                var pushed = new agentBridgeStatus { onCall = true };
                // updateStatus makes the pushed object itself the view model's status.
                a.Utils.DispatchEvent(new updateStatus { status = pushed }, vm);
                Assert.Same(pushed, vm.AgentBridgeStatus);

                string moduleEvent = null;
                vm.ModuleEvent += (s, e) => moduleEvent = e.EventType;
                // The Stand's status is reset first. The check below then shows that
                // logoutProcessFinished rereads the status rather than keeping the pushed one, and
                // that the module event is named after the adapter event.
                a.Stand.Status = new agentBridgeStatus();
                a.Utils.DispatchEvent(new logoutProcessFinished(), vm);
                Assert.Null(vm.UserInfo);
                Assert.Null(vm.AgentInfo);
                Assert.Null(vm.UserDetails);
                Assert.Equal("logoutProcessFinished", moduleEvent);
                Assert.False(vm.AgentBridgeStatus.loggedIn);
            }
        }
    }
}
