using TorviLin.Messaging;

namespace LanvoVio.SoCoCare.CommandItems
{
    /// <summary>
    /// Parameter of EnqueueInteractionCommand and SetDispositionCommand: the CRM item, who sends it
    /// and the disposition the CRM gave it (0 for none).
    /// </summary>
    public class RnInteractionItem
    {
        public string RightnowId { get; set; }
        public string FromEmail { get; set; }
        public MediaType MediaType { get; set; }
        public int DispositionId { get; set; }
    }

    /// <summary>
    /// Parameter of the transfer commands: the agent (ToEmail, ToAgentName) or group (ToGroupName) it goes to.
    /// </summary>
    public class RnInteractionTransferItem : RnInteractionItem
    {
        public string ToEmail { get; set; }
        public string ToAgentName { get; set; }
        public string ToGroupName { get; set; }
    }
}
