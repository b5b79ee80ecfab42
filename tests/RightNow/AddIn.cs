using System;
using System.Net;
using System.Runtime.Serialization;
using System.ServiceModel;
using BelteRen.LanvoVio;
using BelteRen.Model;
using Stubs.RightNowConnect;
using Stubs.RightNowHost;
using Tests.BelteRen;
using Tests.Cti;
using Xunit;

namespace Tests.RightNow
{
    /// <summary>
    /// The test classes that share state of the process and so run one at a time: the add-in's
    /// application context (one per process) and the chat/text server login, which TorviLin keeps in
    /// static fields.
    /// </summary>
    [CollectionDefinition("Shared state")]
    public class SharedState
    {
    }

    /// <summary>
    /// The add-in's application context as the host starts it, in the copy of the add-in's assembly
    /// that Mono can load: the host stand-in's global context (account 7, the Connect stand-in's
    /// address and credentials), the softphone composed against the adapter stand-in, and the server
    /// configuration's defaults. The application context is one per process (collection Shared
    /// state). Startup's connection, its hops to the UI thread and the view model's construction (WPF
    /// dialogs) are entered below: the softphone and the view model with its settings are handed in.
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
            Softphone = A.Compose();
            Type contextType = Class("Five9ApplicationContext");
            object context = contextType.GetProperty("Instance").GetValue(null);
            contextType.GetProperty("RightNowGlobalContext").SetValue(context, Host);
            contextType.GetProperty("Softphone").SetValue(context, Softphone);
            Type settingsType = Class("ApplicationViewModel");
            object settings = FormatterServices.GetUninitializedObject(settingsType);
            settingsType.GetProperty("IncidentIDFields").SetValue(settings, "Custom.IncidentId,Customer.IncidentId");
            settingsType.GetProperty("ContactIDFields").SetValue(settings, "Call.number,Customer.number1");
            settingsType.GetProperty("CreateNewContactIfNotFound").SetValue(settings, true);
            contextType.GetProperty("ApplicationViewModel").SetValue(context, settings);
        }

        /// <summary>A class of the add-in (in the copy), by its name under Quavanor.RightNow.Cti.</summary>
        public static Type Class(string name)
        {
            return WithoutWpfFields.AddIn.GetType("Quavanor.RightNow.Cti." + name, true);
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
