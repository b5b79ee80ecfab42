/*
 * Tracks incidents opened in workspace tabs and turns their edits into calls on an
 * IncidentStateManager for selecting, deselecting, closing, completing and transferring. Selecting
 * a tab takes the incident from the workspace at once, or on DataLoaded if it is not loaded yet.
 * IncidentSelected then opens a per-incident list of changed property names and subscribes to
 * change events on the incident, its Assigned and its Status. incident_PropertyChanged fills that
 * list, and currentWorkspace_Saving reads it to make at most one complete or transfer call per
 * save before clearing it. Closing detaches every handler and drops the list.
 */
using Quavanor.RightNow.Cti.RightNow.Model.Incident;
using log4net;
using RightNow.AddIns.AddInViews;
using RightNow.AddIns.Common;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Reflection;

namespace Quavanor.RightNow.Cti.RightNow.Model
{
    public class IncidentTabManager
    {
        /// <summary>
        /// One recorded property name; a list of these is kept per incident ID, and the save
        /// handler only checks whether a name is present.
        /// </summary>
        class IncidentChangedProperty
        {
            public string PropertyName;
        }

        /// <summary>
        /// SOLVED is the value compared with Status.StatusID on save to decide whether the incident
        /// is completed.
        /// </summary>
        private enum IncidentStatus
        {
            UNSOLVED = 1,
            SOLVED = 2
        }

        private static readonly ILog log = LogManager.GetLogger(typeof(IncidentTabManager));
        /// <summary>
        /// Keyed by incident ID. IncidentSelected adds an entry, each save clears its names, and
        /// closing removes it. Changes are recorded only for IDs that have an entry.
        /// </summary>
        private Dictionary<int, List<IncidentChangedProperty>> changedIncidentProperties = new Dictionary<int, List<IncidentChangedProperty>>();
        /// <summary>
        /// Set by IncidentSelected and reset by IncidentDeselected after being passed to the state
        /// manager.
        /// </summary>
        private IIncident selectedIncident;
        private IncidentStateManager incidentStateManager = new IncidentStateManager();

        public void ShowIncident(long incidentId)
        {
            incidentStateManager.ShowIncident(incidentId);
        }

        /// <summary>
        /// Each -= before += keeps one subscription per handler even when the same tab is selected
        /// again, because removing a handler that is not attached does nothing.
        /// </summary>
        public void IncidentTabSelected(IRecordContext currentWorkspace)
        {
            log.Info("Incident tab selected");
            IIncident incident = (IIncident)currentWorkspace.GetWorkspaceRecord(WorkspaceRecordType.Incident);
            if (incident != null)
            {
                IncidentSelected(incident);
            }
            else
            {
                // The record is not loaded yet, so selection waits for the DataLoaded handler.
                currentWorkspace.DataLoaded -= currentWorkspace_DataLoaded;
                currentWorkspace.DataLoaded += currentWorkspace_DataLoaded;
            }
            // Closing and Saving are attached whether or not the incident was available yet.
            currentWorkspace.Closing -= currentWorkspace_Closing;
            currentWorkspace.Closing += currentWorkspace_Closing;
            currentWorkspace.Saving -= currentWorkspace_Saving;
            currentWorkspace.Saving += currentWorkspace_Saving;
        }

        public void IncidentTabDeselected()
        {
            log.Info("Incident tab deselected");
            IncidentDeselected();
        }

        public void EnqueueAll()
        {
            log.Info("Enqueue all incidents");
            incidentStateManager.EnqueueAll();
        }

        private void currentWorkspace_DataLoaded(object sender, EventArgs e)
        {
            log.Info("Incident data loaded");
            // With no current workspace, the handler only logs and stays attached to the sender.
            if (Five9ApplicationContext.Instance.RightNowGlobalContext.AutomationContext.CurrentWorkspace != null)
            {
                // The incident is the loaded workspace's (the sender), whichever workspace is current.
                IIncident loadedIncident = (IIncident)((IRecordContext)sender).GetWorkspaceRecord(WorkspaceRecordType.Incident);
                if (loadedIncident != null)
                {
                    IncidentSelected(loadedIncident);
                }
                else
                {
                    log.Error("Cannot get incident when dataloading it");
                }
            }
            else
            {
                log.Info("Incident tab is not active yet");
            }
        }

        void currentWorkspace_Closing(object sender, CancelEventArgs e)
        {
            log.Info("Incident workspace closing");
            // Handlers are detached from the closing workspace (the sender), the context they were
            // attached to in IncidentTabSelected, which need not be the current one.
            IRecordContext context = (IRecordContext)sender;
            // Detaching first means a closing workspace stops feeding this class even when no
            // incident can be read from it.
            context.DataLoaded -= currentWorkspace_DataLoaded;
            context.Closing -= currentWorkspace_Closing;
            context.Saving -= currentWorkspace_Saving;
            IIncident closingIncident = (IIncident)context.GetWorkspaceRecord(WorkspaceRecordType.Incident);
            if (closingIncident != null)
            {
                IncidentClosing(closingIncident);
            }
            else
            {
                log.Error("Cannot get incident when closing it");
            }
        }

        /// <summary>
        /// Recorded changes are checked in a fixed order: status, disposition, account, queue. The
        /// first that applies makes one state-manager call. For example, with StatusID and AcctID
        /// both recorded and status 2, the incident is completed and the account change is ignored.
        /// With status 1, the status check only logs, so the account change leads to
        /// Transfer(incident, true).
        /// </summary>
        void currentWorkspace_Saving(object sender, CancelEventArgs e)
        {
            IIncident currentIncident = (IIncident)((IRecordContext)sender).GetWorkspaceRecord(WorkspaceRecordType.Incident);
            if (currentIncident == null)
            {
                log.Error("Cannot get incident when saving it");
                return;
            }
            log.Info(String.Format("Saving incident {0}", currentIncident.ID));

            try
            {
                // Lookup runs before any null check on the map entry: a save on an incident never
                // passed through IncidentSelected (so none of its changes were recorded) throws
                // KeyNotFoundException here, which the catch below only logs.
                IncidentChangedProperty changedProperty = changedIncidentProperties[currentIncident.ID].FirstOrDefault(prop => prop.PropertyName.Equals("StatusID"));
                // A recorded status change completes the incident only when the new status is
                // SOLVED; any other status falls through to the later checks.
                if (changedProperty != null)
                {
                    log.Info(String.Format("Incident status is changed to {0}", currentIncident.Status.StatusID));
                    if (currentIncident.Status.StatusID == (int)IncidentStatus.SOLVED)
                    {
                        log.Info("Incident is solved");
                        if (currentIncident.DispositionID != null)
                        {
                            log.Info(String.Format("Disposition of incident {0} was set to {1}", currentIncident.ID, currentIncident.DispositionID));
                            IncidentCompleting(currentIncident, currentIncident.DispositionID.Value);
                            return;
                        }
                        else
                        {
                            log.Info(String.Format("No disposition in incident {0} ", currentIncident.ID));
                            // Zero is passed as the disposition when a solved incident has none.
                            IncidentCompleting(currentIncident, 0);
                            return;
                        }
                    }
                    else
                    {
                        log.Info("Incident is unsolved");
                    }

                }
                // A disposition change on its own completes the incident only if the status is
                // already SOLVED and a disposition is set; otherwise the account and queue checks
                // still run.
                changedProperty = changedIncidentProperties[currentIncident.ID].FirstOrDefault(prop => prop.PropertyName.Equals("DispositionID"));
                if (changedProperty != null)
                {
                    if (currentIncident.DispositionID != null)
                    {
                        log.Info(String.Format("Disposition of incident {0} was set to {1}", currentIncident.ID, currentIncident.DispositionID));
                        if (currentIncident.Status.StatusID == (int)IncidentStatus.SOLVED)
                        {
                            IncidentCompleting(currentIncident, currentIncident.DispositionID.Value);
                            return;
                        }
                    }

                }
                // An account change with a non-null account is a transfer to an agent; returning
                // here means a queue change in the same save is not acted on.
                changedProperty = changedIncidentProperties[currentIncident.ID].FirstOrDefault(prop => prop.PropertyName.Equals("AcctID"));
                if (changedProperty != null)
                {
                    if (currentIncident.Assigned.AcctID != null)
                    {
                        log.Info(String.Format("Account of incident {0} was set to {1}", currentIncident.ID, currentIncident.Assigned.AcctID));
                        IncidentTransfering(currentIncident, true);
                        return;
                    }

                }
                // A queue change is reported as a transfer with toAgent false. It is the last
                // check, so it needs no return.
                changedProperty = changedIncidentProperties[currentIncident.ID].FirstOrDefault(prop => prop.PropertyName.Equals("QueueID"));
                if (changedProperty != null)
                {
                    if (currentIncident.QueueID != null)
                    {
                        log.Info(String.Format("Queue of incident {0} was set to {1}", currentIncident.ID, currentIncident.QueueID));
                        IncidentTransfering(currentIncident, false);
                    }

                }   
            }
            catch (Exception ex)
            {
                log.Error("exception: " + ex);
            }
            finally
            {
                // Runs after every save that reached the try, including failed ones. It empties
                // the list but keeps the entry, so changes made before the next save are still
                // recorded.
                if (changedIncidentProperties.ContainsKey(currentIncident.ID))
                {
                    changedIncidentProperties[currentIncident.ID].Clear();
                }
            }
        }

        /// <summary>
        /// The incident is read from the current workspace rather than from the sender, which may
        /// be the Assigned or Status object. A name is added only when the incident has an entry
        /// and that exact name is not already listed.
        /// </summary>
        void incident_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            IIncident currentIncident = (IIncident)Five9ApplicationContext.Instance.RightNowGlobalContext.AutomationContext.CurrentWorkspace.GetWorkspaceRecord(WorkspaceRecordType.Incident);
            if (currentIncident == null)
            {
                log.Error("Cannot get incident when saving it");
                return;
            }
            try
            {
                log.Info(String.Format("Property {0} of incident {1} changed", e.PropertyName, currentIncident.ID));
                if (changedIncidentProperties.ContainsKey(currentIncident.ID))
                {
                    if (changedIncidentProperties[currentIncident.ID].FirstOrDefault(el => el.PropertyName == e.PropertyName) == null)
                    {
                        // Names that match a public property of the incident's runtime type are
                        // stored as they are. Of the others, AcctID is stored, StatusID and Type
                        // are both stored as StatusID, and the rest are dropped. A "Type" change
                        // therefore counts as a status change on save.
                        PropertyInfo propInfo = currentIncident.GetType().GetProperties().FirstOrDefault(prop => prop.Name == e.PropertyName);
                        if (propInfo != null)
                        {
                            changedIncidentProperties[currentIncident.ID].Add(new IncidentChangedProperty() { PropertyName = e.PropertyName });
                        }
                        else
                        {
                            if (e.PropertyName.Equals("AcctID"))
                            {
                                changedIncidentProperties[currentIncident.ID].Add(new IncidentChangedProperty() { PropertyName = e.PropertyName });
                            }
                            else if (e.PropertyName.Equals("StatusID") || e.PropertyName.Equals("Type"))
                            {
                                changedIncidentProperties[currentIncident.ID].Add(new IncidentChangedProperty() { PropertyName = "StatusID" });
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                log.Error("exception: " + ex);
            }
        }

        /// <summary>
        /// An existing list is kept on reselection, so changes recorded before a tab switch still
        /// count at the next save.
        /// </summary>
        private void IncidentSelected(IIncident incident)
        {
            log.Info("Incident selected: " + incident.ID);
            selectedIncident = incident;
            incidentStateManager.Selected(incident);

            if (!changedIncidentProperties.ContainsKey(incident.ID))
            {
                changedIncidentProperties.Add(incident.ID, new List<IncidentChangedProperty>());
            }

            // The same handler serves all three sources; -= then += prevents double subscription
            // on repeated selection.
            incident.PropertyChanged -= incident_PropertyChanged;
            incident.PropertyChanged += incident_PropertyChanged;
            incident.Assigned.PropertyChanged -= incident_PropertyChanged;
            incident.Assigned.PropertyChanged += incident_PropertyChanged;
            incident.Status.PropertyChanged -= incident_PropertyChanged;
            incident.Status.PropertyChanged += incident_PropertyChanged;
        }

        /// <summary>
        /// Does nothing when no incident is selected. Property-change subscriptions stay in place,
        /// so edits keep being recorded after deselection.
        /// </summary>
        private void IncidentDeselected()
        {
            if (selectedIncident != null)
            {
                log.Info("Incident deselected: " + selectedIncident.ID);
                incidentStateManager.Deselected(selectedIncident);
                selectedIncident = null;
            }
        }

        /// <summary>
        /// CloseIncident runs before the state manager is told, so no further changes are recorded
        /// for an incident being closed.
        /// </summary>
        private void IncidentClosing(IIncident incident)
        {
            log.Info("Incident closing");
            CloseIncident(incident);
            incidentStateManager.Closing(incident);
        }

        private void CloseIncident(IIncident incident)
        {
            log.Info("Close Incident");
            incident.PropertyChanged -= incident_PropertyChanged;
            incident.Assigned.PropertyChanged -= incident_PropertyChanged;
            incident.Status.PropertyChanged -= incident_PropertyChanged;
            // Removing the entry means a later reselection of the same ID starts with an empty
            // list.
            if (changedIncidentProperties.ContainsKey(incident.ID))
            {
                changedIncidentProperties[incident.ID].Clear();
                changedIncidentProperties.Remove(incident.ID);
            }
        }

        /// <summary>
        /// The disposition comes from the save handler, either the incident's DispositionID or 0
        /// when none is set.
        /// </summary>
        private void IncidentCompleting(IIncident incident, int disposition)
        {
            log.Info("Incident completing");
            incidentStateManager.Complete(incident, disposition);
        }

        /// <summary>
        /// toAgent is true for an account change and false for a queue change, as chosen in the
        /// save handler.
        /// </summary>
        private void IncidentTransfering(IIncident incident, bool toAgent)
        {
            log.Info("Incident transfering");
            incidentStateManager.Transfer(incident, toAgent);
        }
    }
}
