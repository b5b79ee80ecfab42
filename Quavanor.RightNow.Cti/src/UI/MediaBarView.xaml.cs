/*
 * Code-behind for the media bar, a WPF control that MEF can export, which routes user actions to
 * an ApplicationViewModel taken from its DataContext. Menu and button clicks each forward to one
 * view-model method. Agent-state combo selections become SetAgentStateCommand executions. Size and
 * visibility changes ask the shared Five9ApplicationContext to resize the GDW. Unloading the
 * control detaches the combo handler and logs out through that context, so the view's lifetime
 * ends the session.
 */
using log4net;
using System;
using System.ComponentModel.Composition;
using System.Diagnostics;
using System.Windows;
using System.Windows.Controls;
using Quavanor.RightNow.Cti;
using System.Windows.Controls.Primitives;
using BelteRen;
using Five9CommonLib;
using LanvoVio.MediaSelection;

namespace Quavanor.RightNow.Cti.UI
{
    [Export]
    public partial class MediaBarView : UserControl
    {
        /// <summary>
        /// One logger is shared by every instance of the view.
        /// </summary>
        static readonly ILog log = LogManager.GetLogger(typeof(MediaBarView));

        /// <summary>
        /// Set only by MediaBar_DataContextChanged. Every click and selection handler dereferences
        /// it, so a DataContext must be assigned before the user can interact.
        /// </summary>
        private ApplicationViewModel _viewModel;
        /// <summary>
        /// Stays null until the first Loaded event, which records the MinHeight declared before any
        /// scaling.
        /// </summary>
        private double? _unscaledMinHeight;

        public MediaBarView()
        {
            InitializeComponent();

            log.Debug("MediaBarView initialized");

            this.Unloaded += new RoutedEventHandler(MediaBarView_Unloaded);
        }

        void MediaBarView_Unloaded(object sender, RoutedEventArgs e)
        {
            log.Debug("MediaBarView_Unloaded");

            // After this line, selection changes raised while the control is torn down no longer
            // issue agent-state commands.
            cbxAgentStates.SelectionChanged -= new SelectionChangedEventHandler(cbxAgentStates_SelectionChanged);
            Five9ApplicationContext.Instance.Logout();
        }

        private void MediaBar_Loaded(object sender, RoutedEventArgs e)
        {
            // TransformToDevice.M22 is the vertical DPI scale, so the minimum height is scaled by
            // it. For example, at 144 DPI M22 is 1.5 and a MinHeight of 40 becomes 60. Every
            // Loaded event scales the unscaled height, kept from the first one.
            var dpiTransform = PresentationSource.FromVisual(this).CompositionTarget.TransformToDevice;
            // Scaling the current MinHeight would compound on each reload. At 1.5 scale, 40 would
            // become 60 and then 90.
            if (_unscaledMinHeight == null)
                _unscaledMinHeight = MinHeight;
            MinHeight = _unscaledMinHeight.Value * dpiTransform.M22;
        }

        private void MediaBar_DataContextChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            // A direct cast, so a DataContext of any other type throws InvalidCastException. A
            // null DataContext leaves _viewModel null.
            _viewModel = (ApplicationViewModel)this.DataContext;
        }

        private void MediaBar_IsVisibleChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            // Both visibility and size changes (see MediaBar_SizeChanged) trigger the same GDW
            // resize.
            Five9ApplicationContext.Instance.RightNowGDWContext.ResizeGDW();
        }

        private void cbxAgentStates_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // A null selection, such as when the list is cleared, issues no command.
            if (cbxAgentStates.SelectedItem == null)
            {
                return;
            }

            // Only items wrapped in SelectionItem<object> are acted on; any other item type is
            // ignored.
            if (cbxAgentStates.SelectedItem is SelectionItem<object>)
            {
                object selectedItem = ((SelectionItem<object>)cbxAgentStates.SelectedItem).Item;

                if (selectedItem is BelteRen.LanvoVio.readyStateValue)
                {
                    // The command is skipped when the chosen state's name already equals
                    // CurrentAgentState. This keeps the revert below, or a re-selection, from
                    // re-sending the same state.
                    if (!(_viewModel.Softphone.Module.Agent.CurrentAgentState.Equals(((BelteRen.LanvoVio.readyStateValue)selectedItem).name)))
                    {
                        log.Info(
                            String.Format("CurrentAgentState: {0}, selectedItem: {1}", _viewModel.Softphone.Module.Agent.CurrentAgentState.ToString(), ((BelteRen.LanvoVio.readyStateValue)selectedItem).name));

                        //in case agent prevented selection
                        //the selection goes back to prev selected item
                        //which basically invokes the SelectionChanged again
                        //and the code trys to issue cmd again resulting wrong event sequence
                        if (selectedItem is ReadyStateValueEx && e.RemovedItems.Count > 0)
                        {
                            // The revert applies only to the ReadyStateValueEx subtype and only
                            // when a previous item exists. Other ready states keep the new
                            // selection.
                            cbxAgentStates.SelectedItem = (SelectionItem<object>)e.RemovedItems[0];
                        }

                        _viewModel.Softphone.Module.Agent.SetAgentStateCommand.Execute(selectedItem);
                        return;
                    }
                }
                else if (selectedItem is BelteRen.LanvoVio.reasonCodeValue)
                {
                    if (!(_viewModel.Softphone.Module.Agent.CurrentAgentState.Equals(((BelteRen.LanvoVio.reasonCodeValue)selectedItem).name)))
                    {
                        // Reason codes use the same name comparison but neither log nor revert the
                        // selection.
                        _viewModel.Softphone.Module.Agent.SetAgentStateCommand.Execute(selectedItem);
                    }
                }
            }
        }

        private void miSkillPrompts_Click(object sender, RoutedEventArgs e)
        {
            // Like the handlers that follow, this forwards directly to the view model with no
            // checks of its own.
            _viewModel.ShowSkillPrompts();
        }
        private void miCallInfo_Click(object sender, RoutedEventArgs e)
        {
            _viewModel.ShowCallInfo();
        }
        private void miCallQueue_Click(object sender, RoutedEventArgs e)
        {
            _viewModel.ShowCallQueue();
        }

        private void miPersonalVoicemail_Click(object sender, RoutedEventArgs e)
        {
            _viewModel.ShowPersonalVoicemail();
        }

        private void miStationProperties_Click(object sender, RoutedEventArgs e)
        {
            _viewModel.ShowStationProperties();
        }
        private void miDialPad_Click(object sender, RoutedEventArgs e)
        {
            _viewModel.ShowDialpad();
        }

        private void btnLogin_Click(object sender, RoutedEventArgs e)
        {
            _viewModel.ShowLoginDialog();
        }

        private void btnLogout_Click(object sender, RoutedEventArgs e)
        {
            _viewModel.ShowLogoutDialog();
        }

        private void miSkills_Click(object sender, RoutedEventArgs e)
        {
            _viewModel.SelectSkills();
        }

        private void miUserInfo_Click(object sender, RoutedEventArgs e)
        {
            _viewModel.ShowUserInfoDialog();
        }

        private void miHelpAbout_Click(object sender, RoutedEventArgs e)
        {
            _viewModel.ShowAbout();
        }

        private void MediaBar_SizeChanged(object sender, SizeChangedEventArgs e)
        {
            Five9ApplicationContext.Instance.RightNowGDWContext.ResizeGDW();
        }

        private void miChangePassword_Click(object sender, RoutedEventArgs e)
        {
            _viewModel.ShowChangePassword();
        }

        private void miAddPersonalCallback_Click(object sender, RoutedEventArgs e)
        {
            // Passes false to ShowAddCallback.
            _viewModel.ShowAddCallback(false);
        }

        private void miShowPersonalCallback_Click(object sender, RoutedEventArgs e)
        {
            // Shows the list of personal callbacks, as opposed to miAddPersonalCallback_Click,
            // which opens the add form.
            _viewModel.ShowPersonalCallbacks();         
        }

        private void miAddDNC_Click(object sender, RoutedEventArgs e)
        {
            _viewModel.ShowAddDNC();
        }

        private void miAlerts_Click(object sender, RoutedEventArgs e)
        {
            // Last of the menu handlers; it relies on _viewModel having been set, like all the
            // others.
            _viewModel.ShowAlertsDialog();
        }
    }
}
