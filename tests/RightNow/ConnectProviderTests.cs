using System;
using System.Net;
using Quavanor.RightNow.Cti;
using Stubs.RightNowConnect;
using Stubs.RightNowHost;
using Xunit;

namespace Tests.RightNow
{
    /// <summary>
    /// RightNowConnectProvider against the Connect stand-in, at the address and with the credentials
    /// of the host stand-in's global context: the queries the screen pop sends and the account and
    /// incident lookups of the incident processor.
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

        [Fact]
        public void ObjectIdsAreTheIdsOfTheRecordsMeetingTheCondition()
        {
            crm.Add("Contact", 11, "Phones.Number", "O'Brien \\ 1");
            crm.Add("Contact", 12, "Phones.Number", "O'Brien \\ 1", "Phones.Number", "2");
            crm.Add("Contact", 13, "Phones.Number", "O'Brien");
            crm.Add("Incident", 14, "Phones.Number", "O'Brien \\ 1");

            var ids = new RightNowConnectProvider(host).GetObjectIds("Contact", "Phones.Number = 'O\\'Brien \\\\ 1'");

            Assert.Equal(new long[] { 11, 12 }, ids);
            Assert.Empty(new RightNowConnectProvider(host).GetObjectIds("Contact", "ID = 14"));
        }

        [Fact]
        public void AQueryTheServiceRefusesThrows()
        {
            // The screen pop searches the stored number when the digits-only search throws.
            crm.Add("Contact", 11, "Phones.Number", "555");

            Assert.ThrowsAny<Exception>(() => new RightNowConnectProvider(host).GetObjectIds("Contact", "Phones.RawNumber = '555'"));
        }

        [Fact]
        public void TheAccountComesWithItsLoginAndEmailsAndTheIncidentWithItsQueue()
        {
            crm.Add("Account", 7, "Login", "agent", "Emails.Address", "agent@acme.com", "Emails.Address", "a@acme.com");
            crm.Add("Incident", 501, "Queue.Name", "Billing");
            var provider = new RightNowConnectProvider(host);

            var account = provider.GetAccountInformation(7);
            var incident = provider.GetIncidentInformation(501);

            Assert.Equal("agent", account.Login);
            Assert.Equal(new[] { "agent@acme.com", "a@acme.com" }, Array.ConvertAll(account.Emails, email => email.Address));
            Assert.Equal("Billing", incident.Queue.Name);
        }

        [Fact]
        public void AnAccountTheServiceDoesNotGiveIsNull()
        {
            crm.Add("Account", 7, "Login", "agent");
            host.ConnectCredentials = new NetworkCredential("agent", "wrong");

            Assert.Null(new RightNowConnectProvider(host).GetAccountInformation(7));
            host.ConnectCredentials = new NetworkCredential("agent", "secret");
            Assert.Null(new RightNowConnectProvider(host).GetAccountInformation(8));
        }
    }
}
