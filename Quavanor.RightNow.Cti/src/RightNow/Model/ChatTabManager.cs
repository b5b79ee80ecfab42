/*
 * Tracks chat workspaces, records which chat properties changed since the last save, and switches
 * the softphone's visible ready state. When the first chat is tracked while call or voicemail is
 * ready, both are turned off and text is kept. The earlier state is put back when the last tracked
 * chat closes. ChatTabSelected gets the chat at once or waits for DataLoaded, then ChatSelected
 * registers it and subscribes to its PropertyChanged events. Saving clears the recorded changes,
 * and Closing unsubscribes and drops the chat. The dictionary of changed properties doubles as the
 * set of open chats, and the saved ready state is kept across calls.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;

using log4net;

using RightNow.AddIns.AddInViews;
using RightNow.AddIns.Common;

using BelteRen.LanvoVio;

namespace Quavanor.RightNow.Cti.RightNow.Model {
    public class ChatTabManager {
        
        private static readonly ILog log = LogManager.GetLogger(typeof (ChatTabManager));

        /// <summary>
        /// Chat of the most recently selected tab, or null after the tab is deselected.
        /// </summary>
        private IChat selectedChat;
        /// <summary>
        /// Keyed by chat ID for every chat registered by ChatSelected and not yet closed, so Count
        /// tells whether any chat is open. Each list holds distinct property names changed since
        /// the chat was registered or last saved.
        /// </summary>
        private Dictionary<long, List<ChatChangedProperty>> changedChatProperties = new Dictionary<long, List<ChatChangedProperty>>();

        /// <summary>
        /// Ready state captured when the first chat was registered with call or voicemail ready;
        /// null when nothing is to be restored.
        /// </summary>
        private readyStateValueCommon previousVccReadyState;
        
        /// <summary>
        /// Removing each handler before adding it keeps a single subscription even when the same
        /// tab is selected repeatedly.
        /// </summary>
        public void ChatTabSelected(IRecordContext currentWorkspace) {
            log.Info("Chat tab selected");
            
            IChat chat = (IChat) currentWorkspace.GetWorkspaceRecord(WorkspaceRecordType.SfChatTranscript);
            if(chat != null) {
                ChatSelected(chat);
            }
            else {
                // trying to get chat the hard way
                currentWorkspace.DataLoaded -= currentWorkspace_DataLoaded;
                currentWorkspace.DataLoaded += currentWorkspace_DataLoaded;
            }
            
            currentWorkspace.Closing -= currentWorkspace_Closing;
            currentWorkspace.Closing += currentWorkspace_Closing;
            currentWorkspace.Saving -= currentWorkspace_Saving;
            currentWorkspace.Saving += currentWorkspace_Saving;
        }

        public void ChatTabDeselected() {
            log.Info("Chat tab deselected");

            ChatDeselected();
        }
        
        private void currentWorkspace_DataLoaded(object sender, EventArgs e) {
            log.Info("Chat data loaded");
            // Does nothing while no workspace is current.
            if (Five9ApplicationContext.Instance.RightNowGlobalContext.AutomationContext.CurrentWorkspace != null) {
                // The chat is the loaded workspace's (the sender), whichever workspace is current.
                IChat chat = (IChat) ((IRecordContext) sender).GetWorkspaceRecord(WorkspaceRecordType.SfChatTranscript);
                ChatSelected(chat);
            } else {
                log.Info("Chat tab is not active yet");
            }
        }

        /// <summary>
        /// Handlers are removed first so that a closed workspace raises no further events into this
        /// manager.
        /// </summary>
        private void currentWorkspace_Closing(object sender, CancelEventArgs e) {
            log.Info("Chat workspace closing");

            // The handlers are detached from the closing workspace (the sender), which need not
            // be the current one.
            var ws = (IRecordContext) sender;
            
            ws.DataLoaded -= currentWorkspace_DataLoaded;
            ws.Closing -= currentWorkspace_Closing;
            ws.Saving -= currentWorkspace_Saving;

            var chat = (IChat) ws.GetWorkspaceRecord(WorkspaceRecordType.SfChatTranscript);
            if (chat != null) {
                ChatClosing(chat);
            } else {
                log.Error("Cannot get chat when closing it");
            }
        }

        private void currentWorkspace_Saving(object sender, CancelEventArgs e) {
            var chat = (IChat)((IRecordContext) sender).GetWorkspaceRecord(WorkspaceRecordType.SfChatTranscript);
            log.Info($"Saving chat {chat.ID}");
            
            // The list is emptied but the key stays, so the chat still counts as open.
            if (changedChatProperties.ContainsKey(chat.ID)) {
                changedChatProperties[chat.ID].Clear();
            }
        }

        private void chat_PropertyChanged(object sender, PropertyChangedEventArgs e) {
            var chat = (IChat) sender;
            log.Info($"Property {e.PropertyName} of chat {chat.ID} changed");

            // Names are recorded only for chats still registered and only once each; two events
            // for the same name add one entry. A name is accepted if the chat's runtime type has a
            // public property of that name, or if it is AcctID or StatusID.
            if (changedChatProperties.ContainsKey(chat.ID) && changedChatProperties[chat.ID].FirstOrDefault(el => el.PropertyName == e.PropertyName) == null) {
                var classProperty = chat.GetType().GetProperties().FirstOrDefault(prop => prop.Name == e.PropertyName);
                if (classProperty != null) {
                    changedChatProperties[chat.ID].Add(new ChatChangedProperty {
                        PropertyName = e.PropertyName
                    });
                }
                else if (e.PropertyName.Equals("AcctID")) {
                    changedChatProperties[chat.ID].Add(new ChatChangedProperty {
                        PropertyName = e.PropertyName
                    });
                }
                else if (e.PropertyName.Equals("StatusID")) {
                    changedChatProperties[chat.ID].Add(new ChatChangedProperty {
                        PropertyName = e.PropertyName
                    });
                }
            }
        }

        private void ChatSelected(IChat chat) {
            log.Info($"Chat selected {chat.ID}");

            selectedChat = chat;
            // Reselecting a registered chat skips the ready-state logic and only refreshes the
            // event subscription.
            if (!changedChatProperties.ContainsKey(chat.ID)) {
                readyStateValueCommon vvcOldReadyState = Five9ApplicationContext.Instance.Softphone.Module.MediaSelection.VisibleReadyState;
                // Only the first open chat triggers the switch. For example, if chat A opens with
                // call ready, the state is saved and set to not ready. If chat B opens next, Count
                // is 1 and nothing changes.
                if (changedChatProperties.Count == 0) {
                    if (vvcOldReadyState.call || vvcOldReadyState.voicemail) {
                        log.Info("Change state to not ready");

                        previousVccReadyState = vvcOldReadyState;
                        readyStateValueCommon notReadyState = new readyStateValueCommon {
                            call = false,
                            voicemail = false,
                            text = previousVccReadyState.text
                        };
                        // The visible state is changed before SetReadyStateCommand runs, the same
                        // order used when restoring.
                        Five9ApplicationContext.Instance.Softphone.Module.MediaSelection.ChangeVisibleReadyStateCommand.Execute(notReadyState);
                        Five9ApplicationContext.Instance.Softphone.Module.MediaSelection.SetReadyStateCommand.Execute(null);
                    }
                }
                // Added after the Count check, so the first chat still sees an empty dictionary.
                changedChatProperties.Add(chat.ID, new List<ChatChangedProperty>());
            }

            chat.PropertyChanged -= chat_PropertyChanged;
            chat.PropertyChanged += chat_PropertyChanged;
        }

        private void ChatDeselected() {
            selectedChat = null;
        }

        private void ChatClosing(IChat chat) {
            log.Info($"Closing chat {chat.ID}");
            
            chat.PropertyChanged -= chat_PropertyChanged;
            // The entry is removed before the Count check, so the last chat to close sees zero.
            if (changedChatProperties.ContainsKey(chat.ID)) {
                changedChatProperties[chat.ID].Clear();
                changedChatProperties.Remove(chat.ID);
            }
            readyStateValueCommon vvcOldReadyState = Five9ApplicationContext.Instance.Softphone.Module.MediaSelection.VisibleReadyState;
            if (changedChatProperties.Count == 0) {
                // Only a state saved when the first chat opened is restored, and only once.
                if (previousVccReadyState != null) {
                    // Restores only if call and voicemail are both still off, leaving alone a
                    // state the agent has changed since.
                    if (!vvcOldReadyState.call && !vvcOldReadyState.voicemail) {
                        log.Info("Restore ready state");

                        Five9ApplicationContext.Instance.Softphone.Module.MediaSelection.ChangeVisibleReadyStateCommand.Execute(previousVccReadyState);
                        Five9ApplicationContext.Instance.Softphone.Module.MediaSelection.SetReadyStateCommand.Execute(null);
                    }
                }
                previousVccReadyState = null;
            }
        }
        
        /// <summary>
        /// One changed property, identified by name.
        /// </summary>
        private class ChatChangedProperty {
            public string PropertyName;
        }
    }
}
