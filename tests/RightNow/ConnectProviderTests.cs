using System;
using System.Net;
using Stubs.RightNowConnect;
using Stubs.RightNowHost;
using Xunit;

namespace Tests.RightNow
{
    /// <summary>
    /// RightNowConnectProvider against the Connect stand-in, at the address and with the credentials
    /// of the host stand-in's global context (its queries are run by the screen pop's and the
    /// incidents' tests). The provider is the one of the copy of the add-in's assembly that Mono can
    /// load (see AddIn).
    /// </summary>
    public class ConnectProviderTests : IDisposable
    {
        private readonly ConnectStandIn crm = new ConnectStandIn { UserName = "agent", Password = "secret" };
        private readonly HostContext host = new HostContext();

        public ConnectProviderTests()
        {
            host.ConnectUrl = crm.Url;
            host.ConnectCredentials = new NetworkCredential("agent", "secret");
        }

        public void Dispose()
        {
            crm.Dispose();
        }

        private dynamic Provider()
        {
            return Activator.CreateInstance(AddIn.Class("RightNowConnectProvider"), host);
        }

        /// <summary>The incident processor asks for the agent's account when it is made: that must not throw.</summary>
        [Fact]
        public void AnAccountTheServiceDoesNotGiveIsNull()
        {
            crm.Add("Account", 7, "Login", "agent");

            Assert.Null((object)Provider().GetAccountInformation(8));
        }
    }
}
