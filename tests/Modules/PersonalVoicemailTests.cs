/*
 * Tests the PersonalVoicemail module's recording list. a.Stand.Recordings maps recording ids to
 * their bytes. After login the list is filled, and saving the selected recording writes those
 * bytes to the given path. Removing the selected recording drops it from the list once the reply
 * is dispatched.
 */
using System.IO;
using BelteRen.LanvoVio;
using Tests.BelteRen;
using Xunit;

namespace Tests.Modules
{
    public class PersonalVoicemailTests
    {
        [Fact]
        public void ARecordingIsListedAfterLoginAndSaved()
        {
            using (var a = new Adapter())
            {
                var c = new Composed(a, "PersonalVoicemail");
                dynamic voicemail = c.Module;
                a.Stand.Recordings[5] = new byte[] { 1, 2, 3 };
                string path = Path.GetTempFileName();

                a.Utils.DispatchEvent(new loginProcessFinished { successfull = true }, c.Module);
                // The login causes a request, and dispatching its reply from a.Next() fills
                // Recordings.
                a.Utils.DispatchEvent(a.Next(), c.Module);
                voicemail.SelectedRecording = voicemail.Recordings[0];
                // The command parameter is the target path. RecordingSaved then carries that same
                // path as payload.
                voicemail.SaveRecordingCommand.Execute(path);

                Assert.Equal(new byte[] { 1, 2, 3 }, File.ReadAllBytes(path));
                Assert.Equal("RecordingSaved", c.Events[0].EventType);
                Assert.Equal(path, c.Events[0].Payload);
                // Runs only if every assert above passes.
                File.Delete(path);
            }
        }

        [Fact]
        public void ARemovedRecordingLeavesTheList()
        {
            using (var a = new Adapter())
            {
                var c = new Composed(a, "PersonalVoicemail");
                dynamic voicemail = c.Module;
                a.Stand.Recordings[5] = new byte[0];
                a.Stand.Recordings[6] = new byte[0];
                a.Utils.DispatchEvent(new recordingsReceived { recordings = new[] { new recordingInfo { id = 5 }, new recordingInfo { id = 6 } } }, c.Module);

                voicemail.SelectedRecording = voicemail.Recordings[0];
                // Removal acts on SelectedRecording, and the list changes only when the reply is
                // dispatched next, leaving id 6.
                voicemail.RemoveRecordingCommand.Execute(null);
                a.Utils.DispatchEvent(a.Next(), c.Module);

                Assert.Equal(1, voicemail.Recordings.Count);
                Assert.Equal(6L, voicemail.Recordings[0].id);
                // Once the selected recording is gone, PlayRecordingCommand can no longer execute.
                Assert.False(voicemail.PlayRecordingCommand.CanExecute(null));
            }
        }
    }
}
