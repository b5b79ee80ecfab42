using System;
using System.Net;
using System.Runtime.CompilerServices;
using System.ServiceModel;
using BelteRen;
using BelteRen.LanvoVio;
using BelteRen.Model;
using Quavanor.RightNow.Cti;
using Stubs.RightNowConnect;
using Stubs.RightNowHost;
using Tests.BelteRen;
using Xunit;

namespace Tests.RightNow
{
    /// <summary>
    /// A fact about what runs through Five9ApplicationContext: skipped where that class cannot load,
    /// as under Mono, which has no WPF for the views it holds.
    /// </summary>
    public sealed class AddInFactAttribute : FactAttribute
    {
        public AddInFactAttribute()
        {
            try
            {
                Load();
            }
            catch (Exception e)
            {
                Skip = "Five9ApplicationContext cannot load here: " + e.Message;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private static void Load()
        {
            RuntimeHelpers.RunClassConstructor(typeof(Five9ApplicationContext).TypeHandle);
        }
    }

    /// <summary>
    /// The add-in's application context as the host starts it: the host stand-in's global context
    /// (account 7, the Connect stand-in's address and credentials), the softphone composed against
    /// the adapter stand-in, and the server configuration's defaults. The application context is one
    /// per process, so the tests using it run one at a time (collection RightNow). Startup's connection
    /// and its hops to the UI thread are entered below: the softphone and the view model are handed in.
    /// </summary>
    sealed class AddIn : IDisposable
    {
        public readonly Adapter A = new Adapter();
        public readonly ConnectStandIn Crm = new ConnectStandIn { UserName = "agent", Password = "secret" };
        public readonly HostContext Host;
        public readonly SoftphoneViewModel Softphone;

        public AddIn()
        {
            Crm.Add("Account", 7, "Login", "agent", "Emails.Address", "agent@acme.com");
            Host = new HostContext { AccountId = 7, ConnectUrl = Crm.Url, ConnectCredentials = new NetworkCredential("agent", "secret") };
            A.Connect();
            A.Utils.InitializeSoftphoneViewModel();
            Softphone = A.Utils.Five9SoftphoneViewModel;
            Five9ApplicationContext context = Five9ApplicationContext.Instance;
            context.RightNowGlobalContext = Host;
            typeof(Five9ApplicationContext).GetProperty("Softphone").SetValue(context, Softphone);
            ApplicationViewModel settings = new ApplicationViewModel(new LanvoVioUtilities("Tests", new agentPortClient(new BasicHttpBinding(), new EndpointAddress(A.Stand.Address))))
            {
                IncidentIDFields = "Custom.IncidentId,Customer.IncidentId",
                ContactIDFields = "Call.number,Customer.number1",
                CreateNewContactIfNotFound = true
            };
            typeof(Five9ApplicationContext).GetProperty("ApplicationViewModel").SetValue(context, settings);
        }

        /// <summary>A call starts with these variables ("Group.Name", value, ...), as the Call module takes it.</summary>
        public void StartCall(params string[] variables)
        {
            A.Stand.Status.currentCall = new callInfo { callSessionId = Guid.NewGuid().ToString("N"), callType = (int)callType.AGENT_VOICE_CALL_INBOUND };
            A.Stand.Variables.Clear();
            for (int i = 0; i < variables.Length; i += 2)
            {
                int dot = variables[i].IndexOf('.');
                A.Stand.Variables.Add(new cavFullValue { group = variables[i].Substring(0, dot), name = variables[i].Substring(dot + 1), value = variables[i + 1] });
            }
            A.Stand.Push(new callStarted());
            A.Utils.DispatchEvent(A.Next(), Softphone.Modules["Call"]);
        }

        public void Dispose()
        {
            Crm.Dispose();
            A.Dispose();
        }
    }
}
