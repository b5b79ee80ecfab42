using System;
using System.Threading;
using BelteRen.LanvoVio;
using BelteRen.Model;
using LanvoVio.SoCoCare;
using Newtonsoft.Json.Linq;
using Stubs.ChatServer;
using TorviLin.Messaging;
using Xunit;

namespace Tests.SoCoCare
{
    /// <summary>
    /// The SoCoCare module of a composed softphone, its settings pointed at the chat server
    /// stand-in, and the steps of a session with the server, taken below the connection's hops to
    /// the UI thread: at ConnectionOpened and at DispatchEvent with the frames the server sent.
    /// </summary>
    sealed class ChatSession : IDisposable
    {
        public readonly ChatServerStandIn Server = new ChatServerStandIn();
        public readonly SoCoCareViewModel Module;

        public ChatSession(SoftphoneViewModel vm)
        {
            vm.AgentInfo = new agentInfo { name = "agent@x" };
            vm.UserDetails = new userDetails { domain = "acme" };
            Module = (SoCoCareViewModel)vm.Modules["SoCoCare"];
            Module.SccWebSocketURL = Server.Url;
            Module.RightNowAccountId = 42;
            Server.Agents["agent@x"] = null; // the Agent module has no password set
        }

        public void Open()
        {
            int opened = Server.Opened;
            Module.LoginCommand.Execute(null);
            Assert.True(SpinWait.SpinUntil(() => Server.Opened > opened, 5000));
            Thread.Sleep(300); // the client reads the handshake's answer
            Module.SccEventHandlers.ConnectionOpened(null, EventArgs.Empty);
        }

        public JObject Request()
        {
            JObject frame;
            Assert.True(Server.Received.TryTake(out frame, 5000));
            return frame;
        }

        /// <summary>Hands the server's next frame to the module as the manager does on the UI thread.</summary>
        public object Reply()
        {
            string frame;
            Assert.True(Server.Sent.TryTake(out frame, 5000));
            object evt = SCCMessageParser.ParseJsonEvent(frame);
            Module._sccUtils.DispatchEvent(evt, Module.SccEventHandlers);
            return evt;
        }

        /// <summary>Logs in and takes the login's requests and their answers.</summary>
        public void LogIn()
        {
            Open();
            Assert.Equal(1000, Type(Request()));
            for (int i = 0; i < 4; i++)
                Reply();
            Assert.Equal(new[] { 1200, 1105, 1750 }, new[] { Type(Request()), Type(Request()), Type(Request()) });
        }

        public static int Type(JObject frame)
        {
            return (int)frame["header"]["msgType"];
        }

        public void Dispose()
        {
            Module.SccEventHandlers.Logout();
            Server.Dispose();
        }
    }
}
