/*
 * Opens the softphone's tool dialogs and handles which skills the agent works in. Every dialog
 * except the About box is bound to the softphone view model, and each goes through
 * PrepareDialogWindow before it is shown, some modally with ShowDialog and some modelessly with
 * Show. Skill selection first marks the saved skill names on the agent's skill list, then allows
 * only one skills dialog at a time. On confirmation it saves the selection and activates it, while
 * agents without permission to manage skills are instead put into all their skills.
 */
using System;
using System.Windows;

using Quavanor.RightNow.Cti.Properties;
using Quavanor.RightNow.Cti.UI;
using LanvoVio.UI.Views;
using Five9CommonLib;
using BelteRen;
using BelteRen.Model;
using log4net;

namespace Quavanor.RightNow.Cti
{
    public partial class ApplicationViewModel : BaseViewModel
    {
        public void ShowSkillPrompts()
        {
            // The prompts dialog opens only when the agent may play prompts to the caller;
            // otherwise the call does nothing.
            if (_softphoneViewModel.Module.Agent.AgentPermissions.canPlayPromptToCaller)
            {
                SkillPromptsDialog dialog = new SkillPromptsDialog();
                dialog.DataContext = this._softphoneViewModel;
                PrepareDialogWindow(dialog);
                dialog.ShowDialog();
            }
        }
        
        public void ShowPersonalVoicemail() 
        {
            PersonalVoicemailDialog dialog = new PersonalVoicemailDialog();
            dialog.DataContext = this._softphoneViewModel;
            PrepareDialogWindow(dialog);
            // Show returns at once, so this dialog stays open alongside the main window instead of
            // blocking it.
            dialog.Show(); 
        }
        public void ShowStationProperties() 
        {
            StationDialog dialog = new StationDialog();
            dialog.DataContext = this._softphoneViewModel;
            PrepareDialogWindow(dialog);
            dialog.ShowDialog(); 
        }
        public void ShowDialpad()
        {
            DialPadDialog dialog = new DialPadDialog();
            dialog.DataContext = this._softphoneViewModel;
            PrepareDialogWindow(dialog);
            // The flag is set before ShowDialog, which blocks until the dialog closes, so it is in
            // place for the dialog's whole lifetime.
            dialog.SendDTMF = true;
            dialog.ShowDialog();
        }

        public void ShowUserInfoDialog()
        {
            UserInfoDialog dialog = new UserInfoDialog();
            dialog.DataContext = this._softphoneViewModel;
            PrepareDialogWindow(dialog);
            dialog.Show();
        }

        public void ShowAbout() 
        { 
            AboutBox box = new AboutBox();
            PrepareDialogWindow(box);
            box.ShowDialog(); 
        }

        private void selectSkillsDialog_Closed(object sender, EventArgs e)
        {
            log.Info("Closing skills window");
            // Unhooking the handler and clearing the field lets the next SelectSkills call create
            // a new dialog; while the field is set, SelectSkills opens no second one.
            selectSkillsDialog.Closed -= selectSkillsDialog_Closed;
            selectSkillsDialog = null;
        }

        private void LoadSelectedSkills()
        {
            // A missing setting becomes an empty, saved collection, so the loop below runs zero
            // times instead of failing on null.
            if (Settings.Default.SelectedSkills == null)
            {
                Settings.Default.SelectedSkills = new System.Collections.Specialized.StringCollection();
                Settings.Default.Save();
            }
            foreach (string item in Settings.Default.SelectedSkills)
            {
                foreach (SelectionItem<BelteRen.LanvoVio.skillInfo> ss in _softphoneViewModel.Module.Agent.Skills)
                {
                    // Names match exactly; each saved name selects at most the first skill with
                    // that name, unknown names are ignored, and skills not in the list keep their
                    // current selection.
                    if (ss.Item.name.Equals(item))
                    {
                        ss.IsSelected = true;
                        break;
                    }
                }
            }
        }


        public void SelectSkills()
        {
            // Without a connected bridge, nothing is loaded or shown.
            if (!BridgeConnected)
            {
                return;
            }
            if (_softphoneViewModel.Module.Agent.AgentPermissions.canManageSkillAvailability)
            {
                LoadSelectedSkills();
                if (selectSkillsDialog == null)
                {
                    log.Info("Show skills window");
                    selectSkillsDialog = new SelectSkillsDialog();
                    selectSkillsDialog.DataContext = this._softphoneViewModel;
                    selectSkillsDialog.Closed += selectSkillsDialog_Closed;
                    PrepareDialogWindow(selectSkillsDialog);
                    bool? result = selectSkillsDialog.ShowDialog();
                    // Only an explicit true saves and activates skills; false or null leaves
                    // settings and active skills unchanged.
                    if (result.HasValue && result.Value == true)
                    {
                        SaveSelectedSkills();
                        _softphoneViewModel.Module.Agent.SetActiveSkillsCommand.Execute(null);
                        return;
                    }
                }
            }
            else
            {
                // Without permission, every skill is selected and activated, and the agent is told
                // so in a message.
                _softphoneViewModel.Module.Agent.SelectAllSkillsCommand.Execute(null);
                _softphoneViewModel.Module.Agent.SetActiveSkillsCommand.Execute(null);
                ShowMessageInMainApp("You have been automatically logged into all of your associated skills.", "Skill Assignments", MessageBoxButton.OK, MessageBoxImage.Asterisk, null);
            }
        }
    }
}
