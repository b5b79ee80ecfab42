/*
 * Moves RightNow incidents through interaction states and hands them to the softphone's SoCoCare
 * commands for acceptance, switching, transfer, completion and requeueing. The constructor looks
 * up the signed-in agent's account once, and Transfer and EnqueueItems reuse it to get the sender
 * email. Each state change goes through the shared incidentAccessor before any SoCoCare command
 * runs. Commands run only when their CanExecute(null) returns true. Exceptions in Transfer,
 * Complete, EnqueueAll and EnqueueItems are logged and not rethrown, so callers get no failure
 * signal.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using LanvoVio.SoCoCare;
using LanvoVio.SoCoCare.CommandItems;
using log4net;
using RightNow.AddIns.AddInViews;
using TorviLin.Messaging;
using System.Windows;
using Quavanor.RightNow.Cti.RightNowConnect;

namespace Quavanor.RightNow.Cti.RightNow.Model.Incident
{
    class IncidentProcessor
    {
        /// <summary>
        /// Shared by every state-changing method and by GetIncidentState, so all incident state
        /// reads and writes go through this one accessor.
        /// </summary>
        RnIncidentAccessor incidentAccessor = new RnIncidentAccessor();
        /// <summary>
        /// The agent's own account, fetched once in the constructor and kept for the object's
        /// lifetime. Its first email address becomes FromEmail on transfers and enqueues.
        /// </summary>
        private Account accountFrom;

        private static readonly ILog log = LogManager.GetLogger(typeof(IncidentProcessor));

        /// <summary>
        /// Makes a service call at construction, so creating a processor needs the global context's
        /// AccountId to be available already.
        /// </summary>
        public IncidentProcessor()
        {
            RightNowConnectProvider connect = new RightNowConnectProvider();
            accountFrom = connect.GetAccountInformation(Five9ApplicationContext.Instance.RightNowGlobalContext.AccountId);
        }

        /// <summary>
        /// Returns true only when the incident's assigned account ID has a value equal to the
        /// current agent's AccountId. An unassigned incident has a null ID, which compares unequal,
        /// so it is logged as not owned and false is returned.
        /// </summary>
        private bool AssignedToMe(IIncident incident)
        {
            int? assignTo = incident.Assigned.AcctID;
            if(assignTo == Five9ApplicationContext.Instance.RightNowGlobalContext.AccountId && assignTo != null)
            {
                return true;
            }
            else
            {
                log.Info(string.Format("I:{0} am not owner of the incident: {1}. Owner: {2}", 
                    Five9ApplicationContext.Instance.RightNowGlobalContext.AccountId, 
                    incident.ID, 
                    incident.Assigned.AcctID));
                return false;
            }
        }

        /// <summary>
        /// Unlike SwitchTo and SwitchFrom, accepting does not check ownership, so any incident
        /// passed in is marked Accepted.
        /// </summary>
        public void Accept(IIncident incident)
        {
            incidentAccessor.UpdateIncidentState(incident, InteractionState.Accepted);
            log.Info(string.Format("Accepted Incident {0}", incident.ID));
        }

        /// <summary>
        /// For an incident owned by someone else, no state is written, and the only trace is the
        /// log line from AssignedToMe.
        /// </summary>
        public void SwitchTo(IIncident incident)
        {
            if (AssignedToMe(incident))
            {
                incidentAccessor.UpdateIncidentState(incident, InteractionState.Progressing);
                log.Info(string.Format("Switched to Incident {0}", incident.ID));
            }
        }

        /// <summary>
        /// Moves an owned incident to ProgressingBackground, the state that EnqueueAll later counts
        /// as still open.
        /// </summary>
        public void SwitchFrom(IIncident incident)
        {
            if (AssignedToMe(incident))
            {
                incidentAccessor.UpdateIncidentState(incident, InteractionState.ProgressingBackground);
                log.Info(string.Format("Switched from Incident {0}", incident.ID));
            }
        }

        /// <summary>
        /// The incident is marked Rejected before any transfer is attempted. If a later step throws
        /// or a command cannot execute, the incident stays Rejected and nothing is sent.
        /// </summary>
        public void Transfer(IIncident incident, bool toAgent)
        {
            try
            {
                incidentAccessor.UpdateIncidentState(incident, InteractionState.Rejected);
                log.Info(string.Format("Transfered Incident {0}", incident.ID));
                RightNowConnectProvider connect = new RightNowConnectProvider();
                // Stays empty when the agent account has no emails, and the empty string is still
                // sent as FromEmail.
                string from = "";
                if (accountFrom.Emails != null && accountFrom.Emails.Count() > 0)
                {
                    from = accountFrom.Emails[0].Address;
                }

                if (toAgent)
                {
                    // The target agent is whoever the incident is assigned to at call time. If
                    // AcctID has no value, .Value throws, and the catch below logs it after the
                    // Rejected state has already been written.
                    Account accountTo = connect.GetAccountInformation(incident.Assigned.AcctID.Value);
                    string toEmail = "";
                    if (accountTo.Emails != null && accountTo.Emails.Count() > 0)
                    {
                        toEmail = accountTo.Emails[0].Address;
                    }
                    // When CanExecute returns false, the transfer is skipped without a log entry.
                    if (Five9ApplicationContext.Instance.Softphone.Module.SoCoCare.TransferInteractionToAgentCommand.CanExecute(null))
                    {
                        Five9ApplicationContext.Instance.Softphone.Module.SoCoCare.TransferInteractionToAgentCommand.Execute(new RnInteractionTransferItem 
                        { 
                            RightnowId = incident.ID.ToString(),
                            ToEmail = toEmail,
                            ToAgentName = accountTo.Login, 
                            FromEmail = from,
                            MediaType = MediaType.RightNow
                        });
                    }
                }
                else
                {
                    // For a group transfer, the incident is fetched again from the service to read
                    // its current queue. A named queue sends the incident to that group, and a
                    // missing queue or empty queue name falls back to a plain enqueue.
                    Quavanor.RightNow.Cti.RightNowConnect.Incident incidentTo = connect.GetIncidentInformation(incident.ID);

                    if (incidentTo.Queue != null && !string.IsNullOrEmpty(incidentTo.Queue.Name))
                    {
                        if (Five9ApplicationContext.Instance.Softphone.Module.SoCoCare.TransferInteractionToGroupCommand.CanExecute(null))
                        {
                            Five9ApplicationContext.Instance.Softphone.Module.SoCoCare.TransferInteractionToGroupCommand.Execute(new RnInteractionTransferItem
                            {
                                RightnowId = incident.ID.ToString(),
                                ToGroupName = incidentTo.Queue.Name,
                                FromEmail = from,
                                MediaType = MediaType.RightNow
                            });
                        }
                    }
                    else
                    {
                        if (Five9ApplicationContext.Instance.Softphone.Module.SoCoCare.EnqueueInteractionCommand.CanExecute(null))
                        {
                            Five9ApplicationContext.Instance.Softphone.Module.SoCoCare.EnqueueInteractionCommand.Execute(new RnInteractionItem
                            {
                                RightnowId = incident.ID.ToString(),
                                FromEmail = from,
                                MediaType = MediaType.RightNow
                            });
                        }
                    }
                }
            }
            catch (Exception e)
            {
                log.Error("exception: " + e);
            }
        }

        /// <summary>
        /// Marks the incident Completed first, then sends rnDisposition as DispositionId. The state
        /// change stands even if setting the disposition is skipped or throws.
        /// </summary>
        public void Complete(IIncident incident, int rnDisposition)
        {
            try
            {
                incidentAccessor.UpdateIncidentState(incident, InteractionState.Completed);
                log.Info(string.Format("Completed Incident {0}", incident.ID));

                if (Five9ApplicationContext.Instance.Softphone.Module.SoCoCare.SetDispositionCommand.CanExecute(null))
                {
                    Five9ApplicationContext.Instance.Softphone.Module.SoCoCare.SetDispositionCommand.Execute(new RnInteractionItem
                    {
                        RightnowId = incident.ID.ToString(),
                        MediaType = MediaType.RightNow,
                        DispositionId = rnDisposition
                    });
                }
            }
            catch(Exception e)
            {
                log.Error("exception: " + e);
            }
        }

        /// <summary>
        /// Works in two passes over the module's accepted interactions, asking the user separately
        /// for each. Answering No to one prompt skips only that group. Each prompt appears only
        /// when its group is non-empty.
        /// </summary>
        public void EnqueueAll()
        {
            try
            {
                List<InteractionItem> acceptedInteractions = Five9ApplicationContext.Instance.Softphone.Module.SoCoCare.AcceptedInteractions;
                // Takes the Accepted, Progressing and ProgressingBackground states. For example,
                // items in states Accepted, Open and Completed give one item here and one in
                // openItems, and the Completed one is never enqueued.
                List<InteractionItem> notClose = acceptedInteractions.FindAll(el => (el.State == InteractionState.Accepted || el.State == InteractionState.ProgressingBackground || el.State == InteractionState.Progressing)).ToList();
                log.Info(string.Format("Queueing {0} accepted incidents", notClose.Count));

                if (notClose.Count > 0)
                {
                    if (Five9ApplicationContext.Instance.ApplicationViewModel.ShowMessageInMainApp("Do you want the system to move all incidents back into the queue?", "Open incidents",
                        MessageBoxButton.YesNo, MessageBoxImage.Question) == MessageBoxResult.Yes)
                    {
                        EnqueueItems(notClose);
                    }
                }

                // The filter runs on the same list read at the start, so items enqueued in the
                // first pass are not reconsidered here.
                List<InteractionItem> openItems = acceptedInteractions.FindAll(el => el.State == InteractionState.Open).ToList();
                log.Info(string.Format("Queueing {0} new incidents", openItems.Count));

                if (openItems.Count > 0)
                {
                    if (Five9ApplicationContext.Instance.ApplicationViewModel.ShowMessageInMainApp("Do you want the system to move all your new incidents into the queue?", "Open incidents",
                        MessageBoxButton.YesNo, MessageBoxImage.Question) == MessageBoxResult.Yes)
                    {
                        EnqueueItems(openItems);
                    }
                }
            }
            catch (Exception e)
            {
                log.Error("exception: " + e);
            }
        }

        /// <summary>
        /// Enqueues every item with the agent's first email as sender. When the account lookup
        /// returned null, it logs an error and enqueues nothing.
        /// </summary>
        private void EnqueueItems(List<InteractionItem> list)
        {
            try
            {
                RightNowConnectProvider connect = new RightNowConnectProvider();
                if (accountFrom != null)
                {
                    string from = "";
                    if (accountFrom.Emails != null && accountFrom.Emails.Count() > 0)
                    {
                        from = accountFrom.Emails[0].Address;
                    }
                    // CanExecute is checked once before the loop, not per item. An exception
                    // partway through stops the remaining items and is caught below.
                    if (Five9ApplicationContext.Instance.Softphone.Module.SoCoCare.EnqueueInteractionCommand.CanExecute(null))
                    {
                        foreach (InteractionItem item in list)
                        {
                            Five9ApplicationContext.Instance.Softphone.Module.SoCoCare.EnqueueInteractionCommand.Execute(new RnInteractionItem
                            {
                                RightnowId = item.Interaction.RightnowId,
                                FromEmail = from,
                                MediaType = MediaType.RightNow
                            });
                        }
                    }

                }
                else
                {
                    log.Error("Cannot get my account information");
                }
            }
            catch (Exception e)
            {
                log.Error("exception: " + e);
            }
        }

        /// <summary>
        /// Reads state through the same accessor that the state-changing methods write through.
        /// </summary>
        public InteractionState GetIncidentState(IIncident incident)
        {
            return incidentAccessor.GetIncidentState(incident);
        }
    }
}
