/*
 * Reacts to events from the chat-channel, station and voicemail modules by raising toasts, message
 * boxes or incident tabs, and manages the application's dialog windows. Login and logout dialogs
 * are modal and bound to the shared softphone view model. The other dialogs go through ShowDialog,
 * which keeps at most one open window per Dialogs value in the _dialogs map. TryCreateDialog
 * builds each window, and a Closed handler removes the map entry so that kind of dialog can be
 * opened again. CloseDialog closes a window through that map, and closing it triggers the same
 * removal.
 */
using Five9CommonLib;
using LanvoVio.UI.Views;
using BelteRen;
using BelteRen.LanvoVio;
using log4net;
using log4net.Appender;
using log4net.Layout;
using log4net.Repository.Hierarchy;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Windows;
using Quavanor.RightNow.Cti.UI;
using System.Windows.Interop;
using static TorviLin.Messaging.SCCResponseMessages;
using BelteRen.Model;

namespace Quavanor.RightNow.Cti
{
    public partial class ApplicationViewModel : BaseViewModel
    {
        #region SoCoCare

        private void SoCoCare_AgentGetStatusesResponse(object sender, Five9ModuleEventArgs args)
        {
        }
        private void SoCoCare_AgentGetDispositionsResponse(object sender, Five9ModuleEventArgs args)
        {
        }
        private void SoCoCare_AgentAcceptInteractionResponse(object sender, Five9ModuleEventArgs args)
        {
        }
        private void SoCoCare_AgentRejectInteractionResponse(object sender, Five9ModuleEventArgs args)
        {
        }
        private void SoCoCare_AgentRejectInteractionByServer(object sender, Five9ModuleEventArgs args)
        {
        }
        private void SoCoCare_ShowInteractionScreenPop(object sender, Five9ModuleEventArgs args)
        {
            // The cast throws if the payload is not an Interaction.
            LanvoVio.SoCoCare.Interaction chat = (LanvoVio.SoCoCare.Interaction)args.Payload;
            log.Info("Add interaction toast");
            // Each toast is kept in toastInteraction so that RejectPendingInteractions can later
            // close every pending one.
            toastInteraction.Add(new ToastInteractionView(Five9ApplicationContext.Instance.ApplicationViewModel.InteractionPopupTimeoutSec, chat));
        }
        private void SoCoCare_ShowIncident(object sender, Five9ModuleEventArgs args)
        {
            long incidentId = -1;
            // The payload is parsed through its string form. "12345" opens incident 12345, while
            // "abc" or a number beyond the Int64 range fails and is only logged. The -1 is always
            // overwritten by TryParse.
            if (Int64.TryParse(args.Payload.ToString(), out incidentId))
                Five9ApplicationContext.Instance.TabChangeEventHandler.IncidentTabManager.ShowIncident(incidentId);
            else
                log.Error("Incident ID is incorrect : " + args.Payload.ToString());
        }

        private void SoCoCare_RejectPendingInteractions(object sender, Five9ModuleEventArgs args)
        {
            log.Info("Remove all interaction toasts");
            // Each toast is closed before the list is cleared, so a later call does not try to
            // close the same views again.
            toastInteraction.ForEach(el => el.Close());
            toastInteraction.Clear();
        }
        private void SoCoCare_SccAgentAvailable(object sender, Five9ModuleEventArgs args)
        {
            // The null check skips the state change when no chat view model is attached. Available
            // passes true, and busy passes false.
            if (RightNowChat != null)
                RightNowChat.StateCommand.Execute(true);
        }
        private void SoCoCare_SccAgentBusy(object sender, Five9ModuleEventArgs args)
        {
            if (RightNowChat != null)
                RightNowChat.StateCommand.Execute(false);
        }
        private void SoCoCare_ShowMessageBox(object sender, Five9ModuleEventArgs args)
        {
            // The toast is not stored, and its text is fixed whatever the event arguments hold.
            new ToastNotificationView("Ready State Change", "System has set your text channel readiness state to Not Ready", 10);
        }

        #endregion

        #region Station

        private void Station_RestartStationDone(object sender, Five9ModuleEventArgs args)
        {
            new ToastNotificationView("Softphone",
                    "Station restart successful. If you did not hear 3 connection tones in your station, please start again, and verify tones.", 5);
        }

        private void Station_RestartStationFailed(object sender, Five9ModuleEventArgs args)
        {
            // Unlike the success toast, this message box goes through the main app and waits for
            // the user to dismiss it.
            ShowMessageInMainApp(
                "Station restart failed.\r\rPlease notify your administrator.",
                "Softphone",
                MessageBoxButton.OK,
                MessageBoxImage.Asterisk,
                MessageBoxResult.OK);
        }

        private void Station_ErrorOccurred(object sender, Five9ModuleEventArgs args)
        {
            // Payloads of any other type are ignored without a message.
            if (args.Payload is softphoneError)
            {
                softphoneError err = (softphoneError)args.Payload;

                ShowMessageInMainApp(err.message, "Softphone Error", MessageBoxButton.OK, MessageBoxImage.Error);
            }
        }

        private void Station_LoginProcessFinished(object sender, Five9ModuleEventArgs args)
        {
            // The && short-circuits, so non-PSTN stations never see the prompt. No is the default
            // result, so only an explicit Yes restarts the station.
            if (_softphoneViewModel.Module.Station.IsPSTN && ShowMessageInMainApp("Would you like to connect your station?", "PSTN", MessageBoxButton.YesNo,
                    MessageBoxImage.Information, MessageBoxResult.No) == MessageBoxResult.Yes)
            {
                _softphoneViewModel.Module.Station.RestartStationCommand.Execute("");
            }
        }

        #endregion

        #region VM

        private void PersonalVoicemail_RecordingSaved(object sender, Five9ModuleEventArgs args)
        {
            string path = (string)args.Payload;
            ShowMessageInMainApp("Recording saved to " + path, "Recording Saved", MessageBoxButton.OK, MessageBoxImage.Information);
        }

        #endregion

        public void ShowLoginDialog()
        {
            log.Debug("+++ShowLoginDialog()");
            // The password is cleared first so the dialog always starts with an empty password
            // field.
            _softphoneViewModel.Module.Agent.Password = null;

            LoginDialog dialog = new LoginDialog();
            dialog.DataContext = _softphoneViewModel;
            PrepareDialogWindow(dialog);
            log.Debug("Showing login dialog");
            // ShowDialog blocks until the window closes and returns true, false or null.
            bool? dialogResult = dialog.ShowDialog();

            // if the user cancelled the login dialog, clear the password
            if (dialogResult == false)
            {
                _softphoneViewModel.Module.Agent.Password = null;
            }
            log.Debug("---ShowLoginDialog()");
        }

        public bool ShowLogoutDialog()
        {
            var dialog = new LogoutDialog();

            dialog.DataContext = _softphoneViewModel;
            PrepareDialogWindow(dialog);
            bool? dialogResult = dialog.ShowDialog();

            // A null result and a false result both count as not confirmed. Logout runs with the
            // selected reason code only on true.
            if (dialogResult != null && (bool)dialogResult)
            {
                _softphoneViewModel.Module.Agent.LogoutCommand.Execute(_softphoneViewModel.Module.Agent.SelectedLogoutReasonCode);
            }

            // The caller receives true only when the logout command was executed.
            return dialogResult != null && (bool)dialogResult;
        }

        /// <summary>
        /// These values are the keys of _dialogs. Each value can have at most one open window at a
        /// time.
        /// </summary>
        private enum Dialogs
        {
            CallInfo,
            SkillVoicemail,
            PreviewCall,
            CallQueue,
            LiveCallback,
            PersonalCallbacks,
            Callback
        }
        private void ShowDialog(Dialogs dialogType, BelteRen.Five9ModuleEventArgs args = null)
        {
            // If a window of this kind is already open, the call returns without creating another,
            // and any new args are ignored.
            if (_dialogs.ContainsKey(dialogType))
                return;

            Window dialog;
            if (TryCreateDialog(dialogType, args, out dialog))
            {
                // The entry is added before Show, so any call made while the window opens already
                // finds it in the map.
                _dialogs.Add(dialogType, dialog);
                dialog.DataContext = _softphoneViewModel;
                PrepareDialogWindow(dialog);

                // The handler is declared as null first so the lambda can refer to itself and
                // unsubscribe once the window closes.
                EventHandler handler = null;
                handler = (sender, e) =>
                    {
                        _dialogs.Remove(dialogType);
                        dialog.Closed -= handler;
                    };

                dialog.Closed += handler;
                // Show is modeless, unlike the login and logout dialogs, so this method returns
                // while the window stays open.
                dialog.Show();
            }
        }

        private bool TryCreateDialog(Dialogs dialogType, BelteRen.Five9ModuleEventArgs args, out Window dialog)
        {
            switch (dialogType)
            {
                case Dialogs.CallInfo:
                    dialog = new CallInfoDialog();
                    return true;
                case Dialogs.SkillVoicemail:
                    dialog = new SkillVoicemailDialog();
                    return true;
                case Dialogs.PreviewCall:
                    dialog = new PreviewCallDialog();
                    return true;
                case Dialogs.CallQueue:
                    dialog = new CallQueueDialog();
                    return true;
                case Dialogs.LiveCallback:
                    dialog = new LiveCallbackDialog();
                    return true;
                case Dialogs.PersonalCallbacks:
                    dialog = new CallbacksDialog();
                    return true;
                case Dialogs.Callback:
                    // Callback is the only kind that reads args, so it needs non-null args whose
                    // Payload is passed to the dialog.
                    dialog = new CallbackDialog(args.Payload);
                    return true;
                default:
                    // This branch is reached only for values outside the enum. Returning false
                    // makes ShowDialog add nothing to the map.
                    dialog = null;
                    return false;
            }
        }

        private void CloseDialog(Dialogs dialogType)
        {
            Window dialog;
            // Nothing happens when no window of this kind is open. Close raises Closed, whose
            // handler removes the map entry.
            if (_dialogs.TryGetValue(dialogType, out dialog))
                dialog.Close();
        }

        public void ShowCallInfo()
        {
            // Calling this again while the call info window is open does nothing.
            ShowDialog(Dialogs.CallInfo);
        }

        public void ShowCallQueue()
        {
            // Like ShowCallInfo, this opens at most one call queue window at a time.
            ShowDialog(Dialogs.CallQueue);
        }
    }
}
