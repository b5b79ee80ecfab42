/*
 * Reacts to agent and softphone events from the Five9 module by showing modal dialogs and message
 * boxes in the main application, and by starting follow-up work after login. Agent_LoginInit
 * clears passwordChangeCanceled and shows the login dialog unless a forced logout is pending.
 * Agent_LoginFinished then reads that flag to decide whether a failure is reported, and on success
 * it logs in the RightNow chat and starts the statistics model.
 */
namespace Quavanor.RightNow.Cti
{
    using System.Windows;
    using Five9CommonLib;
    using BelteRen;
    using BelteRen.LanvoVio;
    using LanvoVio.MediaSelection;
    using LanvoVio.UI.Views;

    public partial class ApplicationViewModel : BaseViewModel
    {
        #region softphone login

        /// <summary>
        ///     Shows the Media selection dialog.
        /// </summary>
        private void Agent_SetAgentStateEx(object sender, Five9ModuleEventArgs args)
        {
            log.Info("SetAgentStateEx: " + _softphoneViewModel.Module.Agent.CurrentAgentState);

            // Media sources are refreshed before the dialog is created, so the dialog bound to
            // _softphoneViewModel opens after the refresh command has run.
            _softphoneViewModel.Module.MediaSelection.RefreshMediaSourcesCommand.Execute(null);
            var mediaSelectionDialog = new MediaSelectionDialog
            {
                DataContext = _softphoneViewModel
            };

            PrepareDialogWindow(mediaSelectionDialog);
            // ShowDialog returns a nullable bool, and only an explicit true counts as
            // confirmation; false or null leaves the agent state untouched.
            bool? result = mediaSelectionDialog.ShowDialog();
            if (result == true)
            {
                readyStateValue state = this._softphoneViewModel.Module.Agent.SelectedReadyState;
                // The payload's state is applied only when the selected ready state has id 3 or
                // the media selection reports IsVisibleReadyStateChanged; otherwise a confirmed
                // dialog changes nothing.
                if ((state.id == 3) || this._softphoneViewModel.Module.MediaSelection.IsVisibleReadyStateChanged)
                {
                    // The cast requires the payload to be a ReadyStateValueEx; any other type
                    // throws InvalidCastException.
                    ReadyStateValueEx newReadyStateValue = (ReadyStateValueEx)args.Payload;
                    this._softphoneViewModel.Module.MediaSelection.SetReadyStateCommand.Execute(newReadyStateValue);
                }
            }
        }

        private void Agent_LoginInit(object sender, Five9ModuleEventArgs args)
        {
            log.Debug("+++Agent_LoginInit()");
            // The flag is reset on every new login so that a cancel in an earlier attempt does not
            // hide this attempt's failure message.
            passwordChangeCanceled = false;

            // Do we need to force the user to logout?
            if (!_softphoneViewModel.Module.Agent.ForceLogout)
            {
                ShowLoginDialog();
            }
            log.Debug("---Agent_LoginInit()");
        }

        private void Agent_NewVersionAvailable(object sender, Five9ModuleEventArgs args)
        {
            string textToDisplay = "New version of the RightNow adapter and Quavanor CTI Web Services is available.\r\r" +
                                   "Please restart the Quavanor CTI Web Services and the RightNow client.";
            ShowMessageInMainApp(textToDisplay, "Quavanor RightNow plugin", MessageBoxButton.OK, MessageBoxImage.Asterisk);
        }

        private void Softphone_FailedAddingNumberToDNC(object sender, Five9ModuleEventArgs args)
        {
            ShowMessageInMainApp("Could not add number to the DNC list", "Warning", MessageBoxButton.OK,
                                               MessageBoxImage.Warning);
        }

        private void Softphone_StationDisconnected(object sender, Five9ModuleEventArgs args)
        {
            ShowMessageInMainApp("Your station needs to be restarted to accommodate the recent configuration changes.\n Until it’s done you could miss calls.", "Information", MessageBoxButton.OK,
                                               MessageBoxImage.Asterisk);
        }

        private void Agent_ForceStateChange(object sender, Five9ModuleEventArgs args)
        {
            ShowMessageInMainApp((string)args.Payload, "State Change", MessageBoxButton.OK, MessageBoxImage.Asterisk);
        }

        private void Agent_LoginStarted(object sender, Five9ModuleEventArgs args)
        {
        }

        private void Agent_LoginFinished(object sender, Five9ModuleEventArgs args)
        {
            // The cast requires a loginProcessFinished payload; any other type throws
            // InvalidCastException.
            var response = (loginProcessFinished)args.Payload;
            if (response.successfull == false)
            {
                // When a password change was cancelled, the failed login is expected, so no error
                // box is shown.
                if (!passwordChangeCanceled)
                {
                    ShowMessageInMainApp(response.message, "Login Failed", MessageBoxButton.OK, MessageBoxImage.Error);
                }
            }
            else
            {
                // Chat login is optional and runs only if the chat exists and its command can
                // execute; statistics start on every successful login either way.
                if (RightNowChat != null)
                {
                    if (RightNowChat.LoginCommand.CanExecute(null))
                    {
                        RightNowChat.LoginCommand.Execute(null);
                    }
                }
                StartStatisticsModel();
            }
        }

        private void Agent_LoginUIMessage(object sender, Five9ModuleEventArgs args)
        {
            var loginUiMessage = (loginUIMessage)args.Payload;
            // The login message is passed to an HTML message box and shown modally, so this
            // handler blocks until it is closed.
            var htmlMessageBox = new UI.HtmlMessageBox(loginUiMessage.message);
            PrepareDialogWindow(htmlMessageBox);
            htmlMessageBox.ShowDialog();
        }

        #endregion softphone login
    }
}
