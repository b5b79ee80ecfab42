using TorviLin.Messaging;

namespace LanvoVio.SoCoCare
{
    /// <summary>
    /// An item the chat/text server offers the agent: ItemId is the server's id, RightnowId the id
    /// of the item in the CRM (an incident's id for RightNow items).
    /// </summary>
    public class Interaction
    {
        public string ItemId { get; set; }
        public string RightnowId { get; set; }
        public MediaType MediaType { get; set; }
    }

    public enum InteractionState
    {
        Open, Accepted, Progressing, ProgressingBackground, Rejected, Completed
    }

    /// <summary>
    /// An accepted interaction and how far the agent got with it; it starts Open.
    /// </summary>
    public class InteractionItem
    {
        public InteractionState State { get; set; }
        public Interaction Interaction { get; set; }
    }
}
