/*
 * Tests that a maintenance notice raises MaintenanceNoticeReceived, and that acknowledging it
 * records true in a.Stand.NoticeAnswers and removes the notice from a.Stand.Notices.
 */
using BelteRen.LanvoVio;
using Tests.BelteRen;
using Xunit;

namespace Tests.Modules
{
    public class MaintenanceTests
    {
        [Fact]
        public void AMaintenanceNoticeIsAcknowledged()
        {
            using (var a = new Adapter())
            {
                var c = new Composed(a, "Maintenance");
                dynamic maintenance = c.Module;
                a.Stand.Notices.Add(4);

                a.Stand.Push(new maintenanceNotice { id = 4 });
                a.Utils.DispatchEvent(a.Next(), c.Module);
                Assert.Equal("MaintenanceNoticeReceived", c.Events[0].EventType);
                // The id is copied from the event payload, so the acknowledgement refers to notice
                // 4, the one that was delivered.
                maintenance.MaintenanceInfo.MaintenanceNoticeId = ((maintenanceNotice)c.Events[0].Payload).id;
                maintenance.MaintenanceInfo.Acknowledge = true;
                maintenance.AcknowledgeMaintenanceCommand.Execute(maintenance.MaintenanceInfo);

                Assert.True(a.Stand.NoticeAnswers[4]);
                Assert.Empty(a.Stand.Notices);
            }
        }
    }
}
