/*
 * The chat tab manager is built by name through AddIn.Class and called the way the tab change
 * handler calls it. Open makes a chat workspace current and selects it, and Close makes the
 * workspace current and closes it. Visible reads MediaSelection's visible ready state as call,
 * voicemail, text. A fresh AddIn per test is disposed in Dispose.
 */
using System;
using BelteRen.LanvoVio;
using RightNow.AddIns.Common;
using Stubs.RightNowHost;
using Xunit;

namespace Tests.RightNow
{
    /// <summary>
    /// Chat tabs and the agent's readiness for calls and voicemail, through the chat tab manager as
    /// the tab change handler drives it, with the MediaSelection module of the composed softphone.
    /// </summary>
    [Collection("Shared state")]
    public class ChatTabTests : IDisposable
    {
        private readonly AddIn addIn = new AddIn();
        /// <summary>
        /// Dynamic because the type is found only by its name at run time.
        /// </summary>
        private readonly dynamic tabs = Activator.CreateInstance(AddIn.Class("RightNow.Model.ChatTabManager"));

        public void Dispose()
        {
            addIn.Dispose();
        }

        private void Ready(bool callAndVoicemail)
        {
            // Text is always ticked; only call and voicemail vary between the two states.
            addIn.Softphone.Module.MediaSelection.ChangeVisibleReadyStateCommand.Execute(new readyStateValueCommon { call = callAndVoicemail, voicemail = callAndVoicemail, text = true });
        }

        private HostWorkspace Open(long chatId)
        {
            var workspace = new HostWorkspace(WorkspaceRecordType.SfChatTranscript, new HostChat(chatId));
            addIn.Host.Automation.CurrentWorkspace = workspace;
            tabs.ChatTabSelected(workspace);
            return workspace;
        }

        private void Close(HostWorkspace workspace)
        {
            addIn.Host.Automation.CurrentWorkspace = workspace;
            // The test requires Close to return true.
            Assert.True(workspace.Close());
        }

        private bool[] Visible()
        {
            readyStateValueCommon state = addIn.Softphone.Module.MediaSelection.VisibleReadyState;
            return new[] { state.call, state.voicemail, state.text };
        }

        [Fact]
        public void ChatsMakeTheAgentNotReadyForCallsUntilTheLastClosesOnlyIfTheAgentWasReady()
        {
            Ready(false);
            Close(Open(70));
            // The agent was not ready before the chat, so closing it leaves call and voicemail
            // off.
            Assert.Equal(new[] { false, false, true }, Visible());

            Ready(true);
            HostWorkspace first = Open(71), second = Open(72);
            Assert.Equal(new[] { false, false, true }, Visible());
            // Two open chats turn off call and voicemail, and that state is sent to a.Stand as
            // well as shown.
            Assert.False(addIn.A.Stand.ReadyStateCommon.call);
            Close(first);
            // While the second chat is still open, closing the first changes nothing.
            Assert.Equal(new[] { false, false, true }, Visible());
            Close(second);
            Assert.Equal(new[] { true, true, true }, Visible());
            // Closing the last chat restores the earlier readiness, both shown and sent.
            Assert.True(addIn.A.Stand.ReadyStateCommon.call);

            // the readiness saved for those chats is not restored after a later one
            Ready(false);
            Close(Open(73));
            Assert.Equal(new[] { false, false, true }, Visible());
        }

        [Fact]
        public void AChatClosedWhileAnotherWorkspaceIsCurrentRestoresTheReadiness()
        {
            Ready(true);
            HostWorkspace chat = Open(74);
            // Another workspace is current when the chat closes, and the readiness is still
            // restored.
            addIn.Host.Automation.CurrentWorkspace = new HostWorkspace(WorkspaceRecordType.Contact, new HostContact());

            Assert.True(chat.Close());
            Assert.Equal(new[] { true, true, true }, Visible());
        }
    }
}
