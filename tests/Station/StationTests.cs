using System;
using System.Linq;
using System.Reflection;
using BelteRen.LanvoVio;
using BelteRen.Model;
using Tests.BelteRen;
using Tests.Cti;
using Xunit;

namespace Tests.Station
{
    /// <summary>
    /// The Station module from the copy of its assembly that Mono can load (see WithoutWpfFields),
    /// given the imports composition gives it; the adapter's events go to it, the softphone and the
    /// Agent module below their hops to the UI thread.
    /// </summary>
    public class StationTests
    {
        [Fact]
        public void LoginReadsTheSoftphoneRestartAndMuteReachTheAdapter()
        {
            using (var a = new Adapter())
            {
                a.Stand.UserName = "ann";
                a.Stand.Password = "secret";
                a.Stand.Self = new userInfo { id = 1 };
                a.Stand.Agents[1] = new agentInfo();
                a.Stand.SoftphoneDevices = new int?[] { 1, null, 2 };
                SoftphoneViewModel vm = a.Compose();
                Type type = WithoutWpfFields.Station.GetType("LanvoVio.Station.StationViewModel");
                dynamic station = Activator.CreateInstance(type);
                type.GetProperty("_ctiUtils", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(station, a.Utils, null);
                type.GetProperty("_softphoneViewModel", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(station, vm, null);
                dynamic agent = vm.Module.Agent;
                agent.UserName = "ann";
                agent.Password = "secret";
                agent.StationId = "100";
                agent.StationType = "SOFTPHONE";
                agent.LoginCommand.Execute(null);
                for (int i = 0; i < 3; i++) // the login, the agent's not-ready state, the softphone's start
                {
                    @event evt = a.Next();
                    a.Utils.DispatchEvent(evt, vm);
                    a.Utils.DispatchEvent(evt, (object)agent);
                    a.Utils.DispatchEvent(evt, (object)station);
                    Assert.True(station.Available); // from the login on, a station module initialized logged out
                }
                Assert.Equal(new[] { 1, 0, 2 }, station.Devices);

                station.SetMuteSoftphoneCommand.Execute(true);
                Assert.True(a.Stand.Muted);

                Assert.True(station.RestartStationCommand.CanExecute(""));
                station.RestartStationCommand.Execute("");
                Assert.Single(a.Stand.Requests.OfType<restartStationRequest>());
                Assert.False(station.Available);
                a.Utils.DispatchEvent(a.Next(), (object)station);
                Assert.True(station.Available);
            }
        }
    }
}
