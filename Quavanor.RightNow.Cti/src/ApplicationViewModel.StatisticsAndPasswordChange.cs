/*
 * Starts the statistics module and answers the agent's password-change-required event. Both
 * methods act on the shared _softphoneViewModel. On that event a modal dialog is shown, and either
 * the entered password or a cleared one is passed to the agent's change-password command, with
 * passwordChangeCanceled recording a dismissal.
 */
using Five9CommonLib;
using BelteRen;
using System.Windows;
using System.ServiceModel;
using LanvoVio.UI.Views;
using System.Windows.Interop;
using log4net;

namespace Quavanor.RightNow.Cti
{
    public partial class ApplicationViewModel : BaseViewModel
    {

        void StartStatisticsModel()
        {
            log.Info("StartStatisticsModel. EnableStatistics: " + EnableStatistics);
            // The flag is assigned before Start is called.
            _softphoneViewModel.Module.Statistics.EnableStatistics = EnableStatistics;
            _softphoneViewModel.Module.Statistics.Start(F9SG_Url, _softphoneViewModel.UserDetails.domain, _softphoneViewModel.AgentInfo.name);
        }

        private void Agent_PasswordChangeRequired(object sender, Five9ModuleEventArgs args)
        {     
            // The cast throws InvalidCastException if the payload is any other type.
            BelteRen.LanvoVio.passwordChangeRequired pcr = (BelteRen.LanvoVio.passwordChangeRequired)args.Payload;

            var passwordChangeDialog = new PasswordChangeDialog();
            passwordChangeDialog.DataContext = _softphoneViewModel;
            passwordChangeDialog.PasswordChangeRequired = pcr;
            PrepareDialogWindow(passwordChangeDialog);
            var result = passwordChangeDialog.ShowDialog();
            // ShowDialog returns bool?, so both null and false fall through to the cancel branch.
            if (result.HasValue && result.Value)
            {
                _softphoneViewModel.Module.Agent.Password = passwordChangeDialog.Password;
                _softphoneViewModel.Module.Agent.ChangePasswordCommand.Execute(null);
            }
            else
            {
                // The stored password is saved here so it can be restored after the command runs
                // with a null password.
                string currentPassword = _softphoneViewModel.Module.Agent.Password;
                _softphoneViewModel.Module.Agent.Password = null;
                _softphoneViewModel.Module.Agent.ChangePasswordCommand.Execute(null);
                _softphoneViewModel.Module.Agent.Password = currentPassword;
                passwordChangeCanceled = true;
            }
        }
        
    }
}
