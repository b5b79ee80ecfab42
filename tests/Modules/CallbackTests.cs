/*
 * Tests the Callback module through Composed, which composes the softphone, exposes the module as
 * dynamic and records its events in c.Events. One test checks that a callbackReminder raises
 * CallbackAvailable with the due callback as payload, and that a new callback filled into
 * CallbackInfo is added to the list. The other checks that a callback opened for editing is
 * updated in place rather than added a second time.
 */
using BelteRen.LanvoVio;
using Tests.BelteRen;
using Xunit;

namespace Tests.Modules
{
    public class CallbackTests
    {
        [Fact]
        public void ACallbackDueIsOfferedAndANewOneIsAdded()
        {
            using (var a = new Adapter())
            {
                var c = new Composed(a, "Callback");
                dynamic callback = c.Module;
                var due = new callbackInfo { id = 1, number = "5550100" };
                // Seeded in a.Stand.Callbacks, so after the add the module's list holds two
                // entries.
                a.Stand.Callbacks.Add(due);

                a.Stand.Push(new callbackReminder { info = due });
                a.Utils.DispatchEvent(a.Next(), c.Module);
                Assert.Equal("CallbackAvailable", c.Events[0].EventType);
                Assert.Equal("5550100", ((callbackReminder)c.Events[0].Payload).info.number);

                // Clear empties the form before the new number and comments are filled in.
                callback.CallbackInfo.Clear();
                callback.CallbackInfo.Info.number = "5550199";
                callback.CallbackInfo.Info.comments = "after lunch";
                callback.AddCallbackCommand.Execute(null);
                // The list changes only after the reply to the add request is dispatched, which
                // raises CallbacksChanged.
                a.Utils.DispatchEvent(a.Next(), c.Module);

                Assert.Equal("CallbacksChanged", c.Events[1].EventType);
                Assert.Equal(2, callback.Callbacks.Count);
                Assert.Equal("after lunch", callback.Callbacks[1].comments);
                // The new entry carries id 2, one above the seeded id 1.
                Assert.Equal(2L, callback.Callbacks[1].id);
            }
        }

        [Fact]
        public void AnEditedCallbackIsUpdatedNotAddedAgain()
        {
            using (var a = new Adapter())
            {
                var c = new Composed(a, "Callback");
                dynamic callback = c.Module;
                a.Stand.Callbacks.Add(new callbackInfo { id = 4, number = "5550100" });
                // Dispatched directly without Push, and it loads Callbacks with the seeded entry
                // id 4.
                a.Utils.DispatchEvent(new loginProcessFinished { successfull = true }, c.Module);

                callback.EditCallbackCommand.Execute(callback.Callbacks[0]);
                callback.CallbackInfo.Info.number = "5550111";
                // The form edits a separate copy, so the listed entry keeps its old number until
                // AddCallbackCommand sends the change.
                Assert.Equal("5550100", callback.Callbacks[0].number);
                callback.AddCallbackCommand.Execute(null);
                a.Utils.DispatchEvent(a.Next(), c.Module);

                Assert.Equal("ShowCallbackUpdateDialog", c.Events[0].EventType);
                // The count stays at 1 because the entry with id 4 is updated rather than added.
                Assert.Equal(1, callback.Callbacks.Count);
                Assert.Equal("5550111", callback.Callbacks[0].number);
            }
        }
    }
}
