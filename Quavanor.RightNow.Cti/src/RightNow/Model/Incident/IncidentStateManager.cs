using System.Collections.Generic;
using LanvoVio.SoCoCare;
using log4net;
using RightNow.AddIns.AddInViews;
using RightNow.AddIns.Common;

namespace Quavanor.RightNow.Cti.RightNow.Model.Incident
{
    /// <summary>
    /// Turns what the agent does with incident workspaces into the incident's state and the
    /// messaging commands, through the one IncidentProcessor. Incidents already completed or
    /// transferred away keep that state when their tab is selected, left or closed.
    /// </summary>
    class IncidentStateManager
    {
        private static readonly ILog log = LogManager.GetLogger(typeof(IncidentStateManager));

        private readonly IncidentProcessor incidentProcessor = new IncidentProcessor();

        /// <summary>Incidents the messaging server gave the agent, accepted once their workspace opens.</summary>
        private readonly HashSet<long> incidentsToAccept = new HashSet<long>();

        public void ShowIncident(long incidentId)
        {
            log.Info("Show incident " + incidentId);
            incidentsToAccept.Add(incidentId);
            Five9ApplicationContext.Instance.RightNowGlobalContext.AutomationContext.EditWorkspaceRecord(WorkspaceRecordType.Incident, incidentId);
        }

        public void EnqueueAll()
        {
            incidentProcessor.EnqueueAll();
        }

        public void Selected(IIncident incident)
        {
            if (incidentsToAccept.Remove(incident.ID))
            {
                incidentProcessor.Accept(incident);
            }
            if (!IsFinished(incident))
            {
                incidentProcessor.SwitchTo(incident);
            }
        }

        public void Deselected(IIncident incident)
        {
            if (!IsFinished(incident))
            {
                incidentProcessor.SwitchFrom(incident);
            }
        }

        public void Closing(IIncident incident)
        {
            Deselected(incident);
        }

        public void Complete(IIncident incident, int disposition)
        {
            incidentProcessor.Complete(incident, disposition);
        }

        public void Transfer(IIncident incident, bool toAgent)
        {
            incidentProcessor.Transfer(incident, toAgent);
        }

        private bool IsFinished(IIncident incident)
        {
            InteractionState state = incidentProcessor.GetIncidentState(incident);
            return state == InteractionState.Completed || state == InteractionState.Rejected;
        }
    }
}
