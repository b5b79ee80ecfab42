/*
 * Event handlers for the softphone module's chat, messaging and text-server (Scc) events, each
 * reading the event's Payload and answering through message boxes or dialogs. Chat invitations
 * either ask the agent first or open a chat window straight away, bound to the chat object taken
 * from the module. The send-message handler also uses Payload as its return channel, writing the
 * composed text back into the same event arguments. Login and logout responses are logged, and a
 * login that did not succeed warns the agent.
 */
using System;
using System.ServiceModel;
using System.Windows;
using System.Windows.Threading;
using LanvoVio.MediaSelection;
using LanvoVio.SoCoCare;
using LanvoVio.Statistics;
using LanvoVio.UI.Views;
using BelteRen;
using BelteRen.LanvoVio;
using BelteRen.Model;
using static TorviLin.Messaging.SCCResponseMessages;
using log4net;
using log4net.Config;
using Five9CommonLib;

namespace Quavanor.RightNow.Cti
{
    public partial class ApplicationViewModel : BaseViewModel
    {
        private void Messaging_ChatInvite(object sender, Five9ModuleEventArgs args)
        {
            string payload = (string)args.Payload;

            // The payload is a key into the module's chat collection; because userInfo is dynamic,
            // its members are only resolved at run time.
            dynamic userInfo = _softphoneViewModel.Module.Messaging.Chats[payload];

            // If someone else sent the request, the agent is asked to accept or decline; if the
            // agent sent it, the chat dialog opens directly below.
            if (userInfo.Requestor.id != _softphoneViewModel.Module.Agent.UserInfo.id)
            {
                MessageBoxResult result = ShowMessageInMainApp("An invitation to chat has arrived from " + userInfo.Requestor.name + ".\r\rWould you like to accept the chat invitation?", "Chat Invitation", MessageBoxButton.YesNo, MessageBoxImage.Question, MessageBoxResult.Yes);

                if (result == MessageBoxResult.Yes)
                {
                    // The acceptance is executed before the dialog is shown, and the dialog binds
                    // to the same chat object.
                    userInfo.ProcessChatInviteCommand.Execute(true);
                    var dialog = new ChatDialog();
                    dialog.DataContext = userInfo;
                    PrepareDialogWindow(dialog);
                    dialog.Show();
                }
                else
                {
                    // Declining passes false to the same command and then closes the chat.
                    userInfo.ProcessChatInviteCommand.Execute(false);
                    userInfo.Close();
                }
                // Without this return, the handler would go on to the code below and open a second
                // dialog for an invitation that was already handled.
                return;
            }

            var ownDialog = new ChatDialog();
            ownDialog.DataContext = userInfo;
            PrepareDialogWindow(ownDialog);
            ownDialog.Show();
        }

        private void Messaging_SendMessageInit(object sender, Five9ModuleEventArgs args)
        {
            string payload = (string)args.Payload;

            var dialog = new SendMessageDialog();
            dialog.Recipient = payload;

            PrepareDialogWindow(dialog);

            // ShowDialog blocks until the dialog closes and returns a nullable bool.
            var result = dialog.ShowDialog();

            // Payload is cleared first, so a cancelled dialog or a null result hands back null;
            // only a true result writes MessageToSend back for the code that raised the event.
            args.Payload = null;

            if (result ?? false)
            {
                args.Payload = dialog.MessageToSend;
            }
        }

        void Messaging_BroadcastMessageReceived(object sender, Five9ModuleEventArgs args)
        {
            chatBroadcastMessageReceived payload = (chatBroadcastMessageReceived)args.Payload;

            var type = payload.type;
            // An empty type falls back to "Broadcast", which shows as "BROADCAST" in the body and
            // as "Broadcast message" in the title.
            if (type == "")
            {
                type = "Broadcast";
            }

            string message = "Message received:\n" +
                "From: " + payload.from + "\n" +
                "Type: " + type.ToUpper() + "\n" +
                "Sent: " + payload.timestamp + "\n" +
                "Message: " + payload.message;

            ShowMessageInMainApp(message, type + " message", MessageBoxButton.OK, MessageBoxImage.Information);
        }

        void SoCoCare_AgentInvalidSessionResponse(object sender, Five9ModuleEventArgs args)
        {
            ShowMessageInMainApp("Five 9 text session is invalid. Please re-login.", "Invalid Session", MessageBoxButton.OK, MessageBoxImage.Error);
        }

        private void SoCoCare_AgentLoginResponse(object sender, Five9ModuleEventArgs args)
        {
            AgentLoginResponse response = (AgentLoginResponse)args.Payload;

            // The body is logged before the status check, so failed logins are logged as well.
            log.Info("Logged in to Scc: " + response.body);

            // Only a SUCCESS status counts as a successful login; any other value warns the agent
            // that text interactions are unavailable.
            if (response.status != (long)TorviLin.Messaging.MessageTypes.SUCCESS)
            {
                ShowMessageInMainApp("Login to Quavanor text server has failed. You won't be able to process text interactions. Please re-login.", "Login error", MessageBoxButton.OK, MessageBoxImage.Error);
            }
        }

        private void SoCoCare_AgentLogoutResponse(object sender, Five9ModuleEventArgs args)
        {
            var response = (AgentLogoutResponse)args.Payload;
            log.Info("Logged out from Scc: " + response.msg);
        }

        private void SoCoCare_AgentChangeStatusResponse(object sender, Five9ModuleEventArgs args)
        {
        }
    }
}
