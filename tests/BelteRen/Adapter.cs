using System;
using System.Collections.Concurrent;
using System.ServiceModel;
using System.Threading;
using BelteRen;
using BelteRen.LanvoVio;
using BelteRen.Model;
using Stubs.AgentAdapter;
using Xunit;

namespace Tests.BelteRen
{
    /// <summary>
    /// The agent-adapter stand-in and a LanvoVioUtilities pointed at it, subscribed as
    /// Five9ApplicationContext subscribes; what it raises is recorded.
    /// </summary>
    sealed class Adapter : IDisposable
    {
        public readonly AgentAdapterStandIn Stand = new AgentAdapterStandIn { Version = "2.1", Status = new agentBridgeStatus() };
        public readonly LanvoVioUtilities Utils;
        public readonly BlockingCollection<@event> Received = new BlockingCollection<@event>();
        public readonly SemaphoreSlim Connected = new SemaphoreSlim(0);

        public Adapter()
        {
            Assert.True(Tests.TorviLin.SccResponseClasses.Filled);
            Utils = new LanvoVioUtilities("Tests", new agentPortClient(new BasicHttpBinding(), new EndpointAddress(Stand.Address)));
            Utils.LanvoVioEventReceived += Received.Add;
            Utils.LanvoVioConnected += (s, e) => Connected.Release();
        }

        /// <summary>
        /// Connects on this thread: with retry, Disconnect aborts the CTIConnectionThread, which
        /// under Mono now and then crashes the runtime. Returns once the pump's poll waits at the
        /// adapter; a Disconnect before that poll arrives gets "Unknown listener" and registers anew.
        /// </summary>
        public void Connect()
        {
            Utils.Connect(false);
            Assert.True(Connected.Wait(0));
            Assert.True(SpinWait.SpinUntil(() => Stand.Waiting > 0, 5000));
        }

        /// <summary>Connects, then composes the softphone and its modules as the program does.</summary>
        public SoftphoneViewModel Compose()
        {
            Connect();
            Utils.InitializeSoftphoneViewModel();
            return Utils.Five9SoftphoneViewModel;
        }

        public @event Next(int ms = 5000)
        {
            @event evt;
            Assert.True(Received.TryTake(out evt, ms));
            return evt;
        }

        public void Dispose()
        {
            Utils.Disconnect();
            Stand.Dispose();
        }
    }
}
