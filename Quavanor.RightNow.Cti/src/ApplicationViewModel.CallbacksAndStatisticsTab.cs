/*
 * Opens the agent's modal dialogs for changing the password, adding callbacks, Do Not Call entries
 * and alerts, and stores the agent's selected skill names in user settings. Most dialogs are bound
 * to the shared softphone view model and passed through PrepareDialogWindow before ShowDialog. A
 * single statistics tab is kept in _statisticsTab. It is reused while undisposed and focused if
 * already open in the host's automation context. The field is cleared when display fails or the
 * tab is deleted, so the next show call builds a new tab.
 */
using System;
using System.Collections.Specialized;
using Five9CommonLib;
using LanvoVio.SoCoCare;
using BelteRen.Model;
using log4net;
using RightNow.AddIns.AddInViews;
using Quavanor.RightNow.Cti.Properties;
using System.Windows;
using Quavanor.RightNow.Cti.UI;
using LanvoVio.UI.Views;

namespace Quavanor.RightNow.Cti
{
    public partial class ApplicationViewModel : BaseViewModel
    {
        /// <summary>
        /// Replaces the stored skill list with the names of the currently selected skills, in
        /// Agent.Skills order; for skills A (selected), B (not) and C (selected) the saved list is
        /// [A, C].
        /// </summary>
        private void SaveSelectedSkills()
        {
            // Initialize if needed
            if (Settings.Default.SelectedSkills == null)
            {
                Settings.Default.SelectedSkills = new System.Collections.Specialized.StringCollection();
            }
            // Clearing first drops skills that were deselected since the last save.
            Settings.Default.SelectedSkills.Clear();
            foreach (SelectionItem<BelteRen.LanvoVio.skillInfo> i in _softphoneViewModel.Module.Agent.Skills)
            {
                if (i.IsSelected)
                {
                    Settings.Default.SelectedSkills.Add(i.Item.name);
                }
            }
            // Without Save the new list would live only in memory for this session.
            Settings.Default.Save();
        }


        public void ShowChangePassword()
        {
            var passwordChangeDialog = new LanvoVio.UI.Views.PasswordChangeDialog();
            passwordChangeDialog.DataContext = _softphoneViewModel;
            PrepareDialogWindow(passwordChangeDialog);
            var result = passwordChangeDialog.ShowDialog();
            // ShowDialog returns a nullable bool, so the password is applied only when the dialog
            // returned true; false or null skips it.
            if ((result == true) && (result != null))
            {
                _softphoneViewModel.Module.Agent.ChangePasswordCommand.Execute(passwordChangeDialog.Password);
            }
        }

        /// <summary>
        /// Display callback setup dialog
        /// </summary>
        public void ShowAddCallback(bool updateFlag = false)
        {
            // A new callback starts from cleared CallbackInfo so old values are not carried over;
            // with updateFlag true the existing info is left in place for editing.
            if (!updateFlag)
            {
                _softphoneViewModel.Module.Callback.CallbackInfo.Clear();
                // During an active call the callback number is prefilled from that call.
                if (_softphoneViewModel.Module.Call.IsCallActive)
                {
                    // Call with scheduled callback, so prefill callback with things we know
                    _softphoneViewModel.Module.Callback.CallbackInfo.Info.number = _softphoneViewModel.Module.Call.CallInfo.number;
                }
            }
            var callbackDialog = new LanvoVio.UI.Views.AddCallbackDialog(updateFlag);
            callbackDialog.DataContext = _softphoneViewModel;
            PrepareDialogWindow(callbackDialog);
            // The dialog's result is not checked here.
            callbackDialog.ShowDialog();
        }

        /// <summary>
        /// Display personal callbacks dialog
        /// </summary>
        public void ShowPersonalCallbacks()
        {
            // Uses the shared ShowDialog helper with no extra argument.
            ShowDialog(Dialogs.PersonalCallbacks, null);
        }


        /// <summary>
        /// Display Do Not Call dialog
        /// </summary>
        public void ShowAddDNC()
        {
            var addDncDialog = new LanvoVio.UI.Views.AddDNC();
            addDncDialog.DataContext = _softphoneViewModel;
            PrepareDialogWindow(addDncDialog);
            addDncDialog.ShowDialog();
        }


        public void ShowAlertsDialog()
        {
            var alertsDialog = new LanvoVio.UI.Views.AlertsDialog();
            alertsDialog.DataContext = _softphoneViewModel;
            PrepareDialogWindow(alertsDialog);
            alertsDialog.ShowDialog();
        }

        private void ScreenPopRightNow()
        {
        }


        /// <summary>
        /// Display Statistics tab
        /// </summary>
        private void ShowStatisticsTab()
        {
            try
            {
                // A new tab is created only when there is none or the previous one has been
                // disposed.
                if ((_statisticsTab == null) || _statisticsTab.IsDisposed)
                {
                    log.Info("Creating statistics tab");
                    _statisticsTab = new StatsContentPaneElementHost();
                }
                // Checking by UniqueID keeps a second editor from being opened for the same tab;
                // an open one is just brought to focus.
                if (Five9ApplicationContext.Instance.RightNowGlobalContext.AutomationContext.IsEditorOpen(_statisticsTab.UniqueID))
                {
                    log.Info("Re-displaying statistics tab");
                    Five9ApplicationContext.Instance.RightNowGlobalContext.AutomationContext.FindAndFocus(_statisticsTab.UniqueID);
                }
                else
                {
                    log.Info("Displaying statistics tab");
                    Five9ApplicationContext.Instance.RightNowGlobalContext.AutomationContext.OpenEditor(_statisticsTab);
                }
            }
            catch (Exception ex)
            {
                log.Error("Unable to display statistics tab", ex);
                // Nulling the field makes the next call build a fresh tab instead of reusing one
                // in an unknown state.
                _statisticsTab = null;
            }
        }

        /// <summary>
        /// Delete statistics tab
        /// </summary>
        private void DeleteStatisticsTab()
        {
            try
            {
                // The null and disposed checks come first so UniqueID is never read from a missing
                // or disposed tab.
                if ((_statisticsTab != null) && !_statisticsTab.IsDisposed &&
                    Five9ApplicationContext.Instance.RightNowGlobalContext.AutomationContext.IsEditorOpen(_statisticsTab.UniqueID))
                {
                    Five9ApplicationContext.Instance.RightNowGlobalContext.AutomationContext.CloseEditor(_statisticsTab.UniqueID);
                }
            }
            catch (Exception ex)
            {
                log.Error("Unable to delete statistics tab", ex);
            }
            finally
            {
                // Runs even if closing threw, so ShowStatisticsTab will always create a new tab
                // afterwards.
                _statisticsTab = null;
            }
        }
    }
}
