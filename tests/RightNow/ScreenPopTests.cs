/*
 * Tests run the screen pop worker against the add-in's Crm and host objects. Each test seeds Crm
 * records, starts a call with name/value variables, and runs the worker with Pop. It then checks
 * which records the host automation opened, created or reported on. Pop blocks until
 * RunWorkerCompleted, so the assertions only read results that the finished worker left. A new
 * AddIn is built for each test and disposed after it, so no records or opened lists carry over
 * between tests.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading;
using RightNow.AddIns.AddInViews;
using RightNow.AddIns.Common;
using Xunit;

namespace Tests.RightNow
{
    /// <summary>
    /// The screen pop worker as a call's start runs it: it reads the call's variables, asks the
    /// Connect stand-in and opens, creates or reports on records in the host stand-in.
    /// </summary>
    [Collection("Shared state")]
    public class ScreenPopTests : IDisposable
    {
        private readonly AddIn addIn = new AddIn();

        public void Dispose()
        {
            addIn.Dispose();
        }

        private void Pop()
        {
            // The worker class is looked up by name through AddIn.Class and created with its
            // parameterless constructor. The cast requires it to derive from BackgroundWorker.
            var worker = (BackgroundWorker)Activator.CreateInstance(AddIn.Class("RightNowScreenPopBackgroundWorker"));
            var done = new ManualResetEventSlim();
            worker.RunWorkerCompleted += (s, e) => done.Set();
            worker.RunWorkerAsync();
            // Wait returns false if the worker has not completed within ten seconds, which fails
            // the test instead of hanging it.
            Assert.True(done.Wait(10000));
        }

        /// <summary>
        /// The pairs come back in the order the host opened them, so comparing them with an array
        /// also checks that order.
        /// </summary>
        private List<KeyValuePair<WorkspaceRecordType, long>> Opened()
        {
            return addIn.Host.Automation.Opened;
        }

        private static KeyValuePair<WorkspaceRecordType, long> Record(WorkspaceRecordType type, long id)
        {
            return new KeyValuePair<WorkspaceRecordType, long>(type, id);
        }

        [Fact]
        public void ACallNamingAnIncidentOpensIt()
        {
            addIn.Crm.Add("Contact", 11, "Phones.RawNumber", "5550102030");
            // A contact also matches the call's number, yet only the incident named by
            // Custom.IncidentId is opened: the incident id takes precedence over the contact
            // search.
            addIn.StartCall("Custom.IncidentId", "314", "Call.number", "(555) 010-2030");

            Pop();

            Assert.Equal(new[] { Record(WorkspaceRecordType.Incident, 314) }, Opened());
        }

        [Fact]
        public void TheCallersOneContactIsOpened()
        {
            addIn.Crm.Add("Contact", 11, "Phones.RawNumber", "5550102030");
            addIn.Crm.Add("Contact", 12, "Phones.RawNumber", "5550109999");
            // The stored raw number is plain digits while the call gives "(555) 010-2030". Contact
            // 11 is still matched and contact 12 is not, so the number is compared by its digits,
            // not by its formatting.
            addIn.StartCall("Call.number", "(555) 010-2030");

            Pop();

            Assert.Equal(new[] { Record(WorkspaceRecordType.Contact, 11) }, Opened());
        }

        [Fact]
        public void SeveralContactsRunTheContactReportOnTheNumber()
        {
            addIn.Crm.Add("Contact", 11, "Phones.RawNumber", "5550102030");
            addIn.Crm.Add("Contact", 12, "Phones.RawNumber", "5550102030");
            addIn.StartCall("Call.number", "555-010-2030");

            Pop();

            var report = addIn.Host.Automation.Reports.Single();
            // Exactly one report is run, keyed 124, with one Contains filter on
            // contacts.any_phone. The filter holds the number exactly as the call gave it, dashes
            // included, and nothing is opened.
            Assert.Equal(124, report.Key);
            IReportFilter2 filter = report.Value.Single();
            Assert.Equal(new object[] { "contacts.any_phone", ReportFilterOperatorType.Contains, "555-010-2030" }, new object[] { filter.Expression, filter.OperatorType, filter.Value });
            Assert.Empty(Opened());
        }

        [Fact]
        public void NoContactCreatesOneWithTheNumber()
        {
            addIn.Crm.Add("Contact", 12, "Phones.RawNumber", "5550109999");
            addIn.StartCall("Call.number", "(555) 010-2030");

            Pop();

            // The created contact's PhHome keeps the call's number with its punctuation, not the
            // digits-only form used for matching.
            Assert.Equal("(555) 010-2030", ((IContact)addIn.Host.Automation.Created.Single().Record).PhHome);
        }

        [Fact]
        public void WhereTheRawNumberIsRefusedTheNumberAsStoredIsSearched()
        {
            // Contact 13 is stored only under Phones.Number, so it can only be found by the second
            // search, the one on the number as stored. The quote and the backslash are passed
            // through to that search.
            addIn.Crm.Add("Contact", 13, "Phones.Number", "O'Brien \\ 555");
            addIn.StartCall("Call.number", "O'Brien \\ 555");

            Pop();

            Assert.Equal(new[] { Record(WorkspaceRecordType.Contact, 13) }, Opened());
        }

        [Fact]
        public void WhenBothContactSearchesFailNothingIsPopped()
        {
            addIn.StartCall("Call.number", "(555) 010-2030");

            Pop();

            // A failing search leaves both lists empty: nothing is opened and, unlike the no-match
            // case above, no contact is created.
            Assert.Empty(Opened());
            Assert.Empty(addIn.Host.Automation.Created);
        }

        [Fact]
        public void RightnowVariablesOpenTheRecordsTheyMatchThatAreWorkspaceRecords()
        {
            addIn.Crm.Add("Incident", 21, "Subject", "Printer jam");
            addIn.Crm.Add("Incident", 22, "Subject", "Printer jam");
            addIn.Crm.Add("Incident", 23, "Subject", "Toner");
            addIn.Crm.Add("Organization", 31, "Name", "Acme");
            // Both the RightNow. and the Rightnow. prefixes are read, as record type then field.
            // Both "Printer jam" incidents open in id order, while 23 does not match. Organization
            // 31 matches but is not opened, since only workspace record types are.
            addIn.StartCall("RightNow.Incident.Subject", "Printer jam", "Rightnow.Organization.Name", "Acme");

            Pop();

            Assert.Equal(new[] { Record(WorkspaceRecordType.Incident, 21), Record(WorkspaceRecordType.Incident, 22) }, Opened());
        }
    }
}
