using System.Collections.Generic;
using System.Linq;
using LanvoVio.SoCoCare;
using RightNow.AddIns.AddInViews;

namespace Quavanor.RightNow.Cti.RightNow.Model.Incident
{
    /// <summary>
    /// Reads and sets an incident's state on the interaction the messaging module accepted for it
    /// (the one whose RightnowId is the incident's ID). An incident no interaction stands for
    /// counts as Open, and setting its state does nothing.
    /// </summary>
    class RnIncidentAccessor
    {
        public void UpdateIncidentState(IIncident incident, InteractionState state)
        {
            InteractionItem item = Find(incident);
            if (item != null)
            {
                item.State = state;
            }
        }

        public InteractionState GetIncidentState(IIncident incident)
        {
            InteractionItem item = Find(incident);
            return item == null ? InteractionState.Open : item.State;
        }

        private InteractionItem Find(IIncident incident)
        {
            List<InteractionItem> accepted = Five9ApplicationContext.Instance.Softphone.Module.SoCoCare.AcceptedInteractions;
            return accepted.FirstOrDefault(item => item.Interaction.RightnowId == incident.ID.ToString());
        }
    }
}
