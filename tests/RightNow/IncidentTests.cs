/*
 * Tests how incidents the chat server hands over flow through the incident tab manager and back to
 * that server. The constructor records every softphone module event and logs a ChatSession in with
 * two dispositions and the group "Tier 2" as 77, then builds the manager by name. Accept steps
 * through the offer, the accept and the ShowIncident call. Open assigns the incident to the agent
 * and selects its workspace. Each save is checked by reading the client's next frame with
 * chat.Request, and Body turns that frame into its type followed by the named body fields.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using BelteRen;
using LanvoVio.SoCoCare;
using Newtonsoft.Json.Linq;
using RightNow.AddIns.Common;
using Stubs.RightNowHost;
using Tests.SoCoCare;
using TorviLin.Messaging;
using Xunit;

namespace Tests.RightNow
{
    /// <summary>
    /// Incidents the chat/text server hands the agent, through the incident tab manager as the tab
    /// change handler drives it: shown, selected, saved and closed in the host stand-in, their
    /// interactions completed, transferred or queued again at the chat server stand-in.
    /// </summary>
    [Collection("Shared state")]
    public class IncidentTests : IDisposable
    {
        private readonly AddIn addIn = new AddIn();
        private readonly ChatSession chat;
        /// <summary>
        /// Accept looks up the ShowInteractionScreenPop and ShowIncident payloads here.
        /// </summary>
        private readonly List<Five9ModuleEventArgs> events = new List<Five9ModuleEventArgs>();
        private readonly dynamic tabs;

        public IncidentTests()
        {
            addIn.Softphone.ModuleEvent += (s, e) => events.Add(e);
            chat = new ChatSession(addIn.Softphone);
            chat.Server.Dispositions.Add(Tuple.Create(5L, 1, "Solved"));
            // The logout test expects disposition 6 ("Later") with isClose 0 when incidents are
            // queued again.
            chat.Server.Dispositions.Add(Tuple.Create(6L, 0, "Later"));
            chat.Server.Groups["Tier 2"] = 77;
            // Logged in before the tab manager is created.
            chat.LogIn();
            tabs = Activator.CreateInstance(AddIn.Class("RightNow.Model.IncidentTabManager"));
        }

        public void Dispose()
        {
            chat.Dispose();
            addIn.Dispose();
        }

        /// <summary>The server offers the incident, the agent accepts it and it is shown.</summary>
        private void Accept(string itemId, int incidentId)
        {
            chat.Server.Offer(itemId, incidentId.ToString(), (int)MediaType.RightNow);
            chat.Reply();
            // The accept command needs the screen-pop payload the server's offer produced. Its
            // frame is read by Request before the server replies, and after that reply
            // ShowIncident has been raised.
            chat.Module.AcceptInteractionCommand.Execute(events.Last(e => e.EventType == "ShowInteractionScreenPop").Payload);
            chat.Request();
            chat.Reply();
            // as ApplicationViewModel's handler of ShowIncident
            tabs.ShowIncident(long.Parse((string)events.Last(e => e.EventType == "ShowIncident").Payload));
        }

        /// <summary>The incident's workspace loads, assigned to the agent, and is selected.</summary>
        private HostWorkspace Open(HostIncident incident)
        {
            // Each test starts with the incident assigned to the agent with status 1. The tests
            // then change the assignee, status or queue and save to trigger completion or
            // transfer.
            incident.Assigned.AcctID = addIn.Host.AccountId;
            incident.Status.StatusID = 1;
            var workspace = new HostWorkspace(WorkspaceRecordType.Incident, incident);
            addIn.Host.Automation.CurrentWorkspace = workspace;
            tabs.IncidentTabSelected(workspace);
            return workspace;
        }

        private InteractionState State(int incidentId)
        {
            // Single throws unless exactly one accepted interaction has this incident id.
            return chat.Module.AcceptedInteractions.Single(item => item.Interaction.RightnowId == incidentId.ToString()).State;
        }

        private static string[] Body(JObject frame, params string[] fields)
        {
            // For example, Body(frame, "itemId") gives the frame type followed by the itemId
            // value.
            return new[] { ChatSession.Type(frame).ToString() }.Concat(fields.Select(field => (string)frame["body"][field])).ToArray();
        }

        [Fact]
        public void AnIncidentSolvedWithADispositionCompletesItsInteraction()
        {
            Accept("it-1", 501);
            // Opened records that the host was asked to open incident 501.
            Assert.Equal(new KeyValuePair<WorkspaceRecordType, long>(WorkspaceRecordType.Incident, 501), addIn.Host.Automation.Opened.Single());
            var incident = new HostIncident(501);
            HostWorkspace workspace = Open(incident);
            Assert.Equal(InteractionState.Progressing, State(501));

            incident.Status.StatusID = 2;
            incident.DispositionID = 9;
            workspace.Save();

            // Saving with status 2 and disposition 9 sends a frame with disposition 9 and isClose
            // "1", and the interaction becomes Completed.
            Assert.Equal(new[] { "1101", "it-1", "9", "1" }, Body(chat.Request(), "itemId", "dispositionId", "isClose"));
            Assert.Equal(InteractionState.Completed, State(501));
            tabs.IncidentTabDeselected();
            workspace.Close();
            // Deselecting and closing the tab afterwards leaves the state at Completed.
            Assert.Equal(InteractionState.Completed, State(501));
        }

        [Fact]
        public void AnAssigneeChangeTransfersTheIncidentToThatAgent()
        {
            // Account 8 in the CRM data supplies the login and email that the transfer frame
            // carries when the assignee changes to 8.
            addIn.Crm.Add("Account", 8, "Login", "bob", "Emails.Address", "bob@acme.com");
            Accept("it-1", 501);
            var incident = new HostIncident(501);
            HostWorkspace workspace = Open(incident);

            incident.Assigned.AcctID = 8;
            workspace.Save();

            Assert.Equal(new[] { "1752", "it-1", "501", "bob@acme.com", "bob", "agent@acme.com" }, Body(chat.Request(), "itemId", "socialItemId", "toEmail", "toAgentName", "from"));
            // After the transfer the interaction is marked Rejected.
            Assert.Equal(InteractionState.Rejected, State(501));
        }

        [Fact]
        public void AQueueChangeTransfersTheIncidentToTheQueuesGroup()
        {
            // The queue name found in the CRM maps to group 77, seeded in the constructor.
            addIn.Crm.Add("Incident", 501, "Queue.Name", "Tier 2");
            Accept("it-1", 501);
            var incident = new HostIncident(501);
            HostWorkspace workspace = Open(incident);

            incident.QueueID = 3;
            workspace.Save();

            Assert.Equal(new[] { "1751", "it-1", "77", "Tier 2", "agent@acme.com" }, Body(chat.Request(), "itemId", "groupId", "groupName", "from"));
        }

        [Fact]
        public void AWorkspaceThatIsNotTheCurrentOneLoadsAndClosesItsOwnIncident()
        {
            Accept("it-1", 501);
            var incident = new HostIncident(501);
            incident.Assigned.AcctID = addIn.Host.AccountId;
            // The workspace starts without a record and receives the incident later through Load,
            // after a contact workspace has become current.
            var workspace = new HostWorkspace(WorkspaceRecordType.Incident, null);
            addIn.Host.Automation.CurrentWorkspace = workspace;
            tabs.IncidentTabSelected(workspace);
            addIn.Host.Automation.CurrentWorkspace = new HostWorkspace(WorkspaceRecordType.Contact, new HostContact());

            workspace.Load(incident);
            Assert.Equal(InteractionState.Progressing, State(501));
            Assert.True(workspace.Close());
            // Closing this workspace while another is current leaves the interaction as
            // ProgressingBackground, not Completed.
            Assert.Equal(InteractionState.ProgressingBackground, State(501));
        }

        [Fact]
        public void AtLogoutTheAcceptedIncidentsAreQueuedAgain()
        {
            Accept("it-1", 501);
            Accept("it-2", 502);
            Open(new HostIncident(501));

            // EnqueueAll asks the agent first (a WPF message box); the queueing below it:
            object states = ((object)tabs).GetType().GetField("incidentStateManager", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(tabs);
            object processor = states.GetType().GetField("incidentProcessor", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(states);
            processor.GetType().GetMethod("EnqueueItems", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(processor, new object[] { chat.Module.AcceptedInteractions });

            Assert.Equal(new[] { "1101", "it-1", "6", "0" }, Body(chat.Request(), "itemId", "dispositionId", "isClose"));
            // One frame per interaction, in the order they were accepted, each with disposition 6
            // and isClose "0".
            Assert.Equal(new[] { "1101", "it-2", "6", "0" }, Body(chat.Request(), "itemId", "dispositionId", "isClose"));
        }
    }
}
