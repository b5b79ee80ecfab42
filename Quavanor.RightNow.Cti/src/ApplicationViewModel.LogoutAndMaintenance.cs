/*
 * Turns agent session and maintenance events into prompts and dialogs in the main application,
 * then passes the user's answers back to the softphone module through _softphoneViewModel. A
 * forced-logout prompt can rerun the agent login with a flag set. Logout events queue pending tab
 * changes and remove the statistics tab.
 */
using System;
using System.IO.IsolatedStorage;
using System.Windows;
using System.Windows.Controls;
using log4net;
using RightNow.AddIns.AddInViews;
using RightNow.AddIns.Common;
using Five9CommonLib;
using BelteRen;
using BelteRen.Model;
using LanvoVio.UI.Views;
using BelteRen.LanvoVio;

namespace Quavanor.RightNow.Cti
{
    public partial class ApplicationViewModel : BaseViewModel
    {
        private void Agent_ForceSelfLogout(object sender, Five9ModuleEventArgs args)
        {
            MessageBoxResult confirmResult = ShowMessageInMainApp("This user already has an active session. Do you want to force a logout of the remote session and login here?", "Force Logout", MessageBoxButton.YesNo, MessageBoxImage.Question, MessageBoxResult.No);
            if (confirmResult == MessageBoxResult.Yes)
            {
                // ForceLogout is set before the login command runs again with the same agent. The
                // No branch resets it to false so a leftover true value does not carry into a
                // later login.
                _softphoneViewModel.Module.Agent.ForceLogout = true;
                _softphoneViewModel.Module.Agent.LoginCommand.Execute(_softphoneViewModel.Module.Agent);
            }
            else
            {
                _softphoneViewModel.Module.Agent.ForceLogout = false;               
            }
        }

        private void Agent_SkillsChanged(object sender, Five9ModuleEventArgs args)
        {
            SelectSkills();
        }

        private void Agent_LogoutInit(object sender, Five9ModuleEventArgs args)
        {
            // Pending tab changes are queued only while SccConnectionLost is false.
            if (!SccConnectionLost)
            {
               Five9ApplicationContext.Instance.TabChangeEventHandler.EnqueueAll();
            }                
        }

        private void Agent_LogoutStarted(object sender, Five9ModuleEventArgs args)
        {
        }

        private void Agent_LogoutFinished(object sender, Five9ModuleEventArgs args)
        {
            DeleteStatisticsTab();
        }

        private void Maintenance_MaintenanceNoticeReceived(object sender, Five9ModuleEventArgs args)
        {
            // The payload is cast directly, so a payload of any other type throws
            // InvalidCastException.
            BelteRen.LanvoVio.maintenanceNotice noticeData = (BelteRen.LanvoVio.maintenanceNotice)args.Payload;
            MaintenanceDialog maintenance = new MaintenanceDialog();
            maintenance.DataContext = _softphoneViewModel;
            PrepareDialogWindow(maintenance);
            // ShowDialog blocks until the dialog closes. Its nullable result becomes the
            // acknowledgement, with null treated as false. The notice id is stored before the
            // acknowledge command runs with MaintenanceInfo.
            var result = maintenance.ShowDialog();
            _softphoneViewModel.Module.Maintenance.MaintenanceInfo.MaintenanceNoticeId = noticeData.id;
            _softphoneViewModel.Module.Maintenance.MaintenanceInfo.Acknowledge = result ?? false;
            _softphoneViewModel.Module.Maintenance.AcknowledgeMaintenanceCommand.Execute(_softphoneViewModel.Module.Maintenance.MaintenanceInfo);
        }
        private void Maintenance_MaintenanceCanceled(object sender, Five9ModuleEventArgs args)
        {
            ShowMessageInMainApp("Maintenance is canceled", "Maintenance Announce", MessageBoxButton.OK, MessageBoxImage.Asterisk);
        }
        private void Maintenance_MaintenanceAnnounce(object sender, Five9ModuleEventArgs args)
        {                               
            BelteRen.LanvoVio.maintenanceAnounce announce = (BelteRen.LanvoVio.maintenanceAnounce)args.Payload;
            // announce.when is split as seconds: for 125, Floor(125 / 60.0) gives 2 and 125 % 60
            // gives 5, so the text reads "2 minutes 5 seconds".
            string timeToMaintenance = "Maintenance will begin in " + Math.Floor(announce.when / 60.0) + " minutes " + announce.when % 60 + " seconds.";
            ShowMessageInMainApp(timeToMaintenance, "Maintenance Announce", MessageBoxButton.OK, MessageBoxImage.Exclamation);
        }
    }
}
