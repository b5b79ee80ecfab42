namespace LanvoVio.Maintenance
{
    /// <summary>
    /// The agent's answer to a maintenance notice, sent by AcknowledgeMaintenanceCommand.
    /// </summary>
    public class MaintenanceInfo
    {
        public long MaintenanceNoticeId { get; set; }

        public bool Acknowledge { get; set; }
    }
}
