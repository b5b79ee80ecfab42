/*
 * Passes workspace tab changes to the incident and chat tab managers, but only while the softphone
 * session is logged in. On each change both managers are deselected first, and then the one
 * matching the new tab identifier is selected. EnqueueAll forwards to the incident manager under a
 * shorter login check, and both entry points log exceptions instead of rethrowing them.
 */
using Quavanor.RightNow.Cti.RightNow.Model;
using RightNow.AddIns.AddInViews;
using log4net;
using System;
using System.Linq;
using System.Windows.Threading;

namespace Quavanor.RightNow.Cti
{
    public class TabChangeEventHandler
    {
        private static readonly ILog log = LogManager.GetLogger(typeof(TabChangeEventHandler));

        /// <summary>
        /// Each handler creates its own managers once, and the properties expose these same
        /// instances so callers share their state.
        /// </summary>
        private IncidentTabManager incidentTabManager = new IncidentTabManager();
        private ChatTabManager chatTabManager = new ChatTabManager();

        public IncidentTabManager IncidentTabManager
        {
            get
            {
                return incidentTabManager;
            }
        }

        public ChatTabManager ChatTabManager
        {
            get
            {
                return chatTabManager;
            }
        }

         public void EnqueueAll()
        {
            try
            {
                // Only the SoCoCare login is checked here, not the agent login or text permission
                // that the tab handler requires.
                if (Five9ApplicationContext.Instance.ApplicationViewModel.Softphone.Module.SoCoCare.IsLoggedIn)
                {
                     log.Info("EnqueueAll");
                     incidentTabManager.EnqueueAll();
                }
            }
            catch (Exception ex)
            {
                log.Error("Exception: " + ex);
            }
        }

        /// <summary>CurrentEditorTabChanged handler</summary>
        /// <param name="sender">Event sender</param>
        /// <param name="e">Event arguments</param>
        public void AutomationContext_CurrentEditorTabChanged(object sender, EditorTabChangedEventArgs e)
        {
            try
            {
                var softphone = Five9ApplicationContext.Instance.ApplicationViewModel.Softphone;

                // The null checks come before the member reads, so a missing softphone or
                // permissions object returns silently instead of throwing.
                if (softphone == null || !softphone.Module.SoCoCare.IsLoggedIn || !softphone.Module.Agent.IsLoggedIn || softphone.Module.Agent.AgentPermissions == null || !softphone.Module.Agent.AgentPermissions.isTextEnabled)
                {
                    return;
                }

                log.Info(string.Format("AutomationContext_CurrentEditorTabChanged. Tab changed from {0} to {1}", e.OldTabIdentifier, e.NewTabIdentifier));

                // Both are cleared even when the new tab is neither kind, so no earlier selection
                // stays active.
                incidentTabManager.IncidentTabDeselected();
                chatTabManager.ChatTabDeselected();

                // "IId" is tested first, so an identifier containing both substrings takes the
                // incident branch.
                if (e.NewTabIdentifier.Contains("IId"))
                {
                    incidentTabManager.IncidentTabSelected(Five9ApplicationContext.Instance.RightNowGlobalContext.AutomationContext.CurrentWorkspace);
                }
                else if (e.NewTabIdentifier.Contains("ChatId"))
                {
                    // The focus call is queued on the UI dispatcher, so ChatTabSelected below runs
                    // before it, with the workspace as it is at this moment.
                    System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(() =>
                    {
                        Five9ApplicationContext.Instance.RightNowGlobalContext.AutomationContext.FindAndFocus(e.NewTabIdentifier);
                    }));

                    chatTabManager.ChatTabSelected(Five9ApplicationContext.Instance.RightNowGlobalContext.AutomationContext.CurrentWorkspace);
                }
            }
            catch (Exception ex)
            {            
                log.Error("Exception: " + ex); 
            }
        }
    }
}
