/*
 * Tests how the MediaSelection module's check boxes become ready-state requests. Start sets the
 * voicemail permission, composes the softphone and dispatches a successful login to the Agent
 * module, after which MediaSelection lists its sources. Sent reads back the last
 * readyStateValueCommon that a.Stand received as words. Without voicemail permission there are
 * only two boxes, so index 1 is the text box rather than voicemail.
 */
using System.Linq;
using BelteRen.LanvoVio;
using BelteRen.Model;
using LanvoVio.MediaSelection;
using Tests.BelteRen;
using Xunit;

namespace Tests.MediaSelection
{
    public class MediaSelectionTests
    {
        static MediaSelectionViewModel Start(Adapter a, bool voicemail)
        {
            // canProcessVoicemail decides whether a "Ready for Voicemail" box exists: true gives
            // three sources, false gives two.
            a.Stand.Permissions = new agentPermission { canProcessVoicemail = voicemail };
            SoftphoneViewModel vm = a.Compose();
            a.Stand.Push(new loginProcessFinished { successfull = true });
            // The login goes to the Agent module, yet the MediaSelection sources are filled after
            // it.
            a.Utils.DispatchEvent(a.Next(), vm.Modules["Agent"]);
            return (MediaSelectionViewModel)vm.Modules["MediaSelection"];
        }

        static string Sent(Adapter a)
        {
            readyStateValueCommon state = a.Stand.ReadyStateCommon;
            // Each set flag adds its word with a trailing space, except text. Call and voicemail
            // give "call voicemail ", and nothing set gives "".
            return (state.call ? "call " : "") + (state.voicemail ? "voicemail " : "") + (state.text ? "text" : "");
        }

        [Fact]
        public void TheTickedBoxesAreSentAsTheReadyState()
        {
            using (var a = new Adapter())
            {
                MediaSelectionViewModel module = Start(a, true);
                Assert.Equal(new[] { "Ready for Call", "Ready for Voicemail", "Ready for Text" }, module.MediaSources.Select(s => s.Item.name));

                // Ticks call and voicemail and leaves text unticked.
                module.MediaSources[0].IsSelected = true;
                module.MediaSources[1].IsSelected = true;
                module.SetReadyStateCommand.Execute(null);

                Assert.Equal("call voicemail ", Sent(a));
            }
        }

        [Fact]
        public void WithoutVoicemailPermissionTheTextBoxIsSentAsText()
        {
            using (var a = new Adapter())
            {
                MediaSelectionViewModel module = Start(a, false);
                Assert.Equal(new[] { "Ready for Call", "Ready for Text" }, module.MediaSources.Select(s => s.Item.name));

                // Ticking a box before sending marks the visible state as changed.
                module.MediaSources[1].IsSelected = true;
                Assert.True(module.IsVisibleReadyStateChanged);
                module.SetReadyStateCommand.Execute(null);

                Assert.Equal("text", Sent(a));
            }
        }

        [Fact]
        public void TheVisibleStateTicksTheBoxesAndTheActualStateIsKept()
        {
            using (var a = new Adapter())
            {
                MediaSelectionViewModel module = Start(a, false);

                // Sets the visible state, which ticks the matching boxes and enables the visible
                // text state.
                module.ChangeVisibleReadyStateCommand.Execute(new readyStateValueCommon { call = true, text = true });
                Assert.True(module.MediaSources.All(s => s.IsSelected));
                Assert.True(module.IsVisibleTextStateEnabled);
                module.MediaSources[0].IsSelected = false;
                Assert.True(module.IsVisibleReadyStateChanged);
                // Refresh puts the boxes back to the visible state, so the changed flag clears
                // again.
                module.RefreshMediaSourcesCommand.Execute(null);
                Assert.False(module.IsVisibleReadyStateChanged);

                module.ChangeActualReadyStateCommand.Execute(new readyStateValueCommon { text = true });
                Assert.True(module.IsActualTextStateEnabled);
                // A change of the actual state is only recorded, and no ready state reaches
                // a.Stand.
                Assert.Null(a.Stand.ReadyStateCommon);
            }
        }

        [Fact]
        public void TextReadyAndNotReadyAreSentOnce()
        {
            using (var a = new Adapter())
            {
                MediaSelectionViewModel module = Start(a, false);

                module.SetTextReadyCommand.Execute(null);
                Assert.Equal("text", Sent(a));
                module.SetTextNotReadyCommand.Execute(null);
                // The second not-ready request matches the current state, so only two
                // updateReadyStateCommonRequest calls reach a.Stand, not three.
                module.SetTextNotReadyCommand.Execute(null);

                Assert.Equal("", Sent(a));
                Assert.Equal(2, a.Stand.Requests.OfType<updateReadyStateCommonRequest>().Count());
            }
        }
    }
}
