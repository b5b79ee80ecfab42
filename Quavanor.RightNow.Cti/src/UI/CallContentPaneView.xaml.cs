using System;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.Windows;
using System.Windows.Controls;
using RightNow.AddIns.AddInViews;
using System.Windows.Markup;
using System.Windows.Input;
using Quavanor.RightNow.Cti.Properties;

namespace Quavanor.RightNow.Cti.UI
{
    /// <summary>
    /// Interaction logic for CallContentPaneView.xaml
    /// </summary>
    [Export]
    public partial class CallContentPaneView {

        private ApplicationViewModel _viewModel;
        private System.Windows.Threading.DispatcherTimer m_DispatcherTimer;
        private List<IEditorRibbonButton> _buttons = new List<IEditorRibbonButton>();

        #region Constructor

        public CallContentPaneView() {
            InitializeComponent();

            // subscribe to a query timer to get the disable behaviors to take effect
            // for the editor ribbon
            m_DispatcherTimer = new System.Windows.Threading.DispatcherTimer();
            // Every 0.25 seconds the timer forces WPF to re-query CanExecute, so command-bound
            // ribbon buttons pick up their enabled or disabled state without waiting for user
            // input.
            m_DispatcherTimer.Interval = TimeSpan.FromSeconds(0.25d);
            m_DispatcherTimer.IsEnabled = true;
            //the following closure is just an event handler
            m_DispatcherTimer.Tick += (s, e) => { CommandManager.InvalidateRequerySuggested(); };


            // The Text of each button doubles as the view key that ShowView switches on, so
            // renaming a button's Text without changing the matching case label leaves that button
            // doing nothing but changing the header.
            _buttons.Add(new BaseEditorRibbonButton(HandleViewChangeRequest) { GroupName = "View", Text = "Call Information", Tooltip = "Call Information", KeyTips = "Call Information", Image16 = Properties.Resources.CallInfo_16x16, Image32 = Properties.Resources.CallInfo_32x32 });
            _buttons.Add(new BaseEditorRibbonButton(HandleViewChangeRequest) { GroupName = "View", Text = "Contact Information", Tooltip = "Contact Information", KeyTips = "Contact Information", Image16 = Properties.Resources.ContactInfo_16x16, Image32 = Properties.Resources.ContactInfo_32x32 });
            _buttons.Add(new BaseEditorRibbonButton(HandleViewChangeRequest) { GroupName = "View", Text = "Script", Tooltip = "Script", KeyTips = "Script", Image16 = Properties.Resources.Script_16x16, Image32 = Properties.Resources.Script_32x32 });
        }


        private void CallContentPane_Loaded(object sender, RoutedEventArgs e) {
            m_DispatcherTimer.Start();
            // The pane opens on the script view each time it is loaded, with the script of the
            // current call's campaign.
            dynamic call = _viewModel.Softphone.Module.Call.CallInfo;
            if (call != null) {
                string script = Five9ApplicationContext.Instance.LanvoVioUtils.AgentBridgeClient.requestScript(call.campaignId);
                if (!string.IsNullOrEmpty(script)) {
                    wbScript.NavigateToString(script);
                }
            }
            ShowView("Script");
        }

        // A closed pane stops re-querying the commands; Loaded starts the timer again.
        private void CallContentPane_Unloaded(object sender, RoutedEventArgs e) {
            m_DispatcherTimer.Stop();
        }

        private void CallContentPane_DataContextChanged(object sender, DependencyPropertyChangedEventArgs e) {

            // A hard cast, so a DataContext that is not an ApplicationViewModel throws here; a
            // null DataContext gives a null field.
            _viewModel = (ApplicationViewModel)this.DataContext;
        }

        /// <summary>
        /// The Buttons property must be implemented by the Content Pane Mediator
        /// Add-In types. Developers may create additional buttons as members of the class
        /// that handle the actual calls and bind to this property to make them available
        /// to the interface host.
        /// </summary>
        public List<IEditorRibbonButton> Buttons
        {
            get
            {
                return _buttons;
            }
        }
        #endregion


        #region HandleViewChangeRequest
        //this is the event handler that is attached to ALL of the buttons created by this add-in
        public void HandleViewChangeRequest(BaseEditorRibbonButton btn) {
            ShowView(btn.Text);
        }
        #endregion
        #region ShowView
        /// <summary>
        /// Exactly one of the three grids is visible after a known name. An unknown name still sets
        /// the header but leaves the visibilities unchanged.
        /// </summary>
        private void ShowView(string viewName) {
            gbxView.Header = viewName;
            switch (viewName) {
                case "Call Information":
                    CallInfoView.Visibility = Visibility.Visible;
                    // Hidden rather than Collapsed keeps each grid in layout, which is harmless
                    // here because the three grids overlap in the same cell.
                    ContactInfoView.Visibility = Visibility.Hidden;
                    ScriptView.Visibility = Visibility.Hidden;
                    break;
                case "Contact Information":
                    CallInfoView.Visibility = Visibility.Hidden;
                    ContactInfoView.Visibility = Visibility.Visible;
                    ScriptView.Visibility = Visibility.Hidden;
                    break;
                case "Script":
                    CallInfoView.Visibility = Visibility.Hidden;
                    ContactInfoView.Visibility = Visibility.Hidden;
                    ScriptView.Visibility = Visibility.Visible;
                    break;
            }
        }
        #endregion

    }
}
