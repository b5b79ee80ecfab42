/*
 * Drives the Call and PreviewCall modules of the composed view model through the Adapter's events.
 * ModuleTest composes the view model, takes the module by name and records every module event.
 * Deliver pushes events onto the Stand and dispatches as many as it pushed. Take dispatches what
 * the Stand sends back after a command. Commands only send requests, and the module changes only
 * when the answering events are dispatched, so each command is followed by Take for the number of
 * events the Stand answers with. Tests then check module state, the Stand's recorded requests, and
 * the payload of the latest module event of a given type.
 */
using System.Collections.Generic;
using System.Linq;
using BelteRen;
using BelteRen.LanvoVio;
using BelteRen.Model;
using LanvoVio.Call;
using LanvoVio.PreviewCall;
using Stubs.AgentAdapter;
using Tests.BelteRen;
using Xunit;

namespace Tests.Call
{
    /// <summary>
    /// The Call and PreviewCall modules composed as the program composes them, against the adapter
    /// stand-in; each pushed event is taken from the adapter and dispatched to the module.
    /// </summary>
    public abstract class ModuleTest<T> : System.IDisposable where T : BaseLanvoVioModule
    {
        private protected readonly Adapter a = new Adapter();
        protected readonly SoftphoneViewModel vm;
        protected readonly T module;
        /// <summary>
        /// Recorded in the order raised; Payload searches from the end.
        /// </summary>
        protected readonly List<Five9ModuleEventArgs> raised = new List<Five9ModuleEventArgs>();

        protected ModuleTest(string name)
        {
            vm = a.Compose();
            module = (T)vm.Modules[name];
            vm.ModuleEvent += (s, e) => raised.Add(e);
        }

        /// <summary>Pushes the events and dispatches them from the adapter.</summary>
        protected void Deliver(params @event[] events)
        {
            // All events are pushed before any is taken, so they are dispatched in the order
            // given.
            foreach (@event evt in events)
                a.Stand.Push(evt);
            Take(events.Length);
        }

        /// <summary>Dispatches the next events the adapter sends.</summary>
        protected void Take(int count = 1)
        {
            for (int i = 0; i < count; i++)
                a.Utils.DispatchEvent(a.Next(), module);
        }

        protected object Payload(string moduleEvent)
        {
            // Last throws when no such event was raised, so a missing event fails the test.
            return raised.Last(e => e.EventType == moduleEvent).Payload;
        }

        public void Dispose()
        {
            // xUnit disposes each test class instance after its test, so every test gets and
            // releases its own Adapter.
            a.Dispose();
        }
    }

    public class CallTests : ModuleTest<CallViewModel>
    {
        public CallTests() : base("Call") { }

        private void Dial(string number)
        {
            // Executing with a destination sends the makeCall request; the Stand's answers still
            // need Take.
            module.MakeCallInfo.Destination = number;
            module.MakeCallCommand.Execute(null);
        }

        [Fact]
        public void AnIncomingCallAndItsStartFillTheCallAndRaiseArrivingAndStarted()
        {
            var info = new callInfo { callSessionId = "s1", number = "5551234", callType = (int)callType.AGENT_VOICE_CALL_INBOUND, campaignId = 7 };
            // The call, its variables and campaign 7's dispositions are set on the Stand, where
            // the module reads them when the call starts.
            a.Stand.Status.currentCall = info;
            a.Stand.Variables.Add(new cavFullValue { group = "Rightnow", name = "Contact.Id", value = "42" });
            a.Stand.Dispositions[7] = new[] { new dispositionValue2 { id = 3, name = "Sale" } };

            // incomingCall fills CallInfo, but the call becomes active only on callStarted.
            Deliver(new incomingCall { callinfo = info });
            Assert.Equal("5551234", ((incomingCall)Payload("CallArriving")).callinfo.number);
            Assert.Equal("s1", module.CallInfo.callSessionId);
            Assert.False(module.IsCallActive);

            Deliver(new callStarted());
            Assert.IsType<callStarted>(Payload("CallStarted"));
            Assert.True(vm.Module.Call.IsCallActive);
            mapValue variable = ((IEnumerable<mapValue>)vm.Module.Call.CallVariables.Variables).Single();
            // Each variable's key is its group and name joined by a dot.
            Assert.Equal("Rightnow.Contact.Id=42", variable.key + "=" + variable.value);
            Assert.Equal("Sale", module.DispositionValues.Single().Item.name);
            Assert.Equal("callStarted", module.CurrentCallState);
        }

        [Fact]
        public void MakeCallAsksForADestinationThenDialsItOnTheAdapter()
        {
            // With no destination the command only raises MakeCallInit and sends nothing.
            module.MakeCallCommand.Execute(null);
            Assert.Equal("MakeCallInit", raised.Single().EventType);
            Assert.DoesNotContain(a.Stand.Requests, r => r is makeCallRequest);

            Dial("5551234");
            Assert.Equal("5551234", a.Stand.Requests.OfType<makeCallRequest>().Single().number);
            // The destination is cleared once the request is sent.
            Assert.Null(module.MakeCallInfo.Destination);
            // The Stand answers a dial with two events. After them the call is outbound and
            // active, which disables another dial.
            Take(2);
            Assert.Equal("5551234", module.CallInfo.number);
            Assert.Equal((int)callType.AGENT_VOICE_CALL_OUTBOUND, module.CallInfo.callType);
            Assert.True(module.IsCallActive);
            Assert.False(module.MakeCallCommand.CanExecute(null));
        }

        [Fact]
        public void AFailedMakeCallRaisesErrorOccurredWithTheCause()
        {
            // The Stand rejects this number with makeCallFailed, and the module passes it on as
            // ErrorOccurred without filling CallInfo.
            Dial("555-12");
            Take();

            Assert.Equal(AgentAdapterStandIn.InvalidNumber, ((makeCallFailed)Payload("ErrorOccurred")).cause);
            Assert.Null(module.CallInfo);
            Assert.False(module.IsCallActive);
        }

        [Fact]
        public void ConferenceAddsToTheCallAndTransferEndsIt()
        {
            // Transfer is disabled while no call is active.
            Assert.False(module.TransferCommand.CanExecute(null));
            Dial("5551234");
            Take(2);

            module.MakeCallInfo.Destination = "5557777";
            // Conference takes the MakeCallInfo destination. One callUpdated answer adds the
            // participant and moves the call state.
            module.ConferenceCommand.Execute(null);
            Take();
            Assert.Equal("5557777", a.Stand.Participants.Single());
            Assert.Equal("callUpdated", module.CurrentCallState);
            Assert.IsType<callUpdated>(Payload("CallStateChanged"));

            // The conference cleared the destination, so this transfer only raises TransferInit.
            // The next one, with a destination, sends the request.
            module.TransferCommand.Execute(null);
            Assert.Equal("TransferInit", raised.Last().EventType);
            module.MakeCallInfo.Destination = "5558888";
            module.TransferCommand.Execute(null);
            Take();
            // The transfer names the current call's session, and the answering callEnded leaves
            // the call inactive while CallInfo stays set.
            Assert.Equal(module.CallInfo.callSessionId, a.Stand.Requests.OfType<transferCallRequest>().Single().callSessionId);
            Assert.IsType<callEnded>(Payload("CallEnded"));
            Assert.False(module.IsCallActive);
        }

        [Fact]
        public void TheEndedCallWrapsUpWithItsDispositionsUntilItFinishes()
        {
            // The dialled call finds its dispositions under key 0.
            a.Stand.Dispositions[0] = new[] { new dispositionValue2 { id = 1, name = "No answer" }, new dispositionValue2 { id = 2, name = "Timed out" } };
            Dial("5551234");
            Take(2);

            Deliver(new callEnded(), new callWrapupTimerStarted { timeout = 60000 });
            Assert.Equal("00:00:00", module.CallWrapupTime);
            // The timeout counts down from 60000 once the timer starts, so only a range is
            // checked.
            Assert.InRange(module.CallWrapupTimeout, 55000, 60000);

            // callEndedByACW carries the disposition chosen for the call: id 2 is "Timed out" in
            // the list loaded for it.
            Deliver(new callEndedByACW { timeout = 60000, dispositionId = 2 });
            long disposition = ((callEndedByACW)Payload("CallEndedByACW")).dispositionId;
            Assert.Equal("Timed out", module.DispositionValues.Single(d => d.Item.id == disposition).Item.name);

            string finishedSession = null;
            // Added late to see the moment CallFinished is raised: the session id is still set
            // then, and CallInfo is cleared only afterwards.
            vm.ModuleEvent += (s, e) => { if (e.EventType == "CallFinished") finishedSession = module.CallInfo.callSessionId; };
            Deliver(new callFinished());
            Assert.NotNull(finishedSession);
            Assert.Null(module.CallInfo);
            Assert.Empty(module.DispositionValues);
        }
    }

    public class PreviewCallTests : ModuleTest<PreviewCallViewModel>
    {
        public PreviewCallTests() : base("PreviewCall") { }

        [Fact]
        public void APreviewIsOfferedContinuedWithADispositionAndEnded()
        {
            var info = new callInfo { callSessionId = "p1", number = "5550000" };
            a.Stand.Preview = info;
            // previewInitiated offers the preview, and the CRM record event fills CRMRecord.
            Deliver(new previewInitiated { callinfo = info }, new previewCRMRecordChanged { record = new[] { new mapValue { key = "Phone", value = "5550000" } } });
            Assert.IsType<previewInitiated>(Payload("PreviewAvailable"));
            Assert.True(module.IsPreviewCall);
            Assert.Equal("Phone", module.CRMRecord.Single().key);

            Deliver(new previewWaitDisposition { callSessionId = "p1", dispositionId = 9 });
            Assert.IsType<previewWaitDisposition>(Payload("PreviewDisposition"));

            // Continuing with true renews the preview. The Stand answers with previewRenewed,
            // raised as PreviewAvailable again.
            vm.Module.PreviewCall.ContinuePreviewCommand.Execute(new KeyValuePair<long, bool>(vm.Module.PreviewCall.PreviewWaitDispositionId, true));
            Take();
            Assert.IsType<previewRenewed>(Payload("PreviewAvailable"));

            // Continuing with false sends disposition 9. The answering previewEnded clears
            // CallInfo, IsPreviewCall and CRMRecord.
            module.ContinuePreviewCommand.Execute(new KeyValuePair<long, bool>(9, false));
            Take();
            Assert.Equal(9, a.Stand.Requests.OfType<continuePreviewRequest>().Last().dispositionId);
            Assert.Equal("p1", ((previewEnded)Payload("PreviewEnded")).callSessionId);
            Assert.Null(module.CallInfo);
            Assert.False(module.IsPreviewCall);
            Assert.Empty(module.CRMRecord);
        }

        [Fact]
        public void AnOfferedPreviewIsSkippedOrDialled()
        {
            var first = new callInfo { callSessionId = "p1", number = "5550000" };
            a.Stand.Preview = first;
            Deliver(new previewInitiated { callinfo = first });
            // Skipping is answered with previewEnded, after which dialling a preview is disabled.
            module.SkipPreviewCallCommand.Execute(0L);
            Take();
            Assert.Equal("p1", ((previewEnded)Payload("PreviewEnded")).callSessionId);
            Assert.False(module.MakePreviewCallCommand.CanExecute(null));

            var second = new callInfo { callSessionId = "p2", number = "5550001", campaignId = 4 };
            a.Stand.Preview = second;
            Deliver(new previewInitiated { callinfo = second });
            // Dials the number of the preview on offer.
            module.MakePreviewCallCommand.Execute(null);
            Take();
            Assert.Equal("5550001", a.Stand.Requests.OfType<makePreviewCallRequest>().Single().number);
            Assert.Equal("p2", ((previewCallInitiated)Payload("PreviewCallInitiated")).callSessionId);
        }

        [Fact]
        public void ContinuingWithNoPreviewRaisesErrorOccurred()
        {
            // With no preview on offer, the Stand answers endOfPreviewingFailed, raised as
            // ErrorOccurred.
            module.ContinuePreviewCommand.Execute(new KeyValuePair<long, bool>(9, false));
            Take();

            Assert.IsType<endOfPreviewingFailed>(Payload("ErrorOccurred"));
        }
    }
}
