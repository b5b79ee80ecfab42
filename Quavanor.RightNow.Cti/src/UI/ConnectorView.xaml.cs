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
    /// Interaction logic for ConnectorView.xaml
    /// </summary>
    [Export]
    public partial class ConnectorView {

        private ApplicationViewModel _viewModel;
        private System.Windows.Threading.DispatcherTimer m_DispatcherTimer;
        private string _url;
        private List<IEditorRibbonButton> _buttons = new List<IEditorRibbonButton>();

        #region Constructor

        public ConnectorView(string url) {
            InitializeComponent();
            _url = url;
            
            // subscribe to a query timer to get the disable behaviors to take effect
            // for the editor ribbon
            m_DispatcherTimer = new System.Windows.Threading.DispatcherTimer();
            // This re-queries commands every 0.25 seconds, as in CallContentPaneView, so ribbon
            // button states stay current.
            m_DispatcherTimer.Interval = TimeSpan.FromSeconds(0.25d);
            m_DispatcherTimer.IsEnabled = true;
            //the following closure is just an event handler
            m_DispatcherTimer.Tick += (s, e) => { CommandManager.InvalidateRequerySuggested(); };
        }

        private void CallContentPane_Loaded(object sender, RoutedEventArgs e) {
            // The URL is parsed only on load, so a relative or malformed URL throws
            // UriFormatException when the view loads rather than when it is built. Each Loaded
            // event navigates again.
            wbConnector.Source = new Uri(_url);
            m_DispatcherTimer.Start();
        }

        // A closed pane stops re-querying the commands; Loaded starts the timer again.
        private void CallContentPane_Unloaded(object sender, RoutedEventArgs e) {
            m_DispatcherTimer.Stop();
        }

        private void CallContentPane_DataContextChanged(object sender, DependencyPropertyChangedEventArgs e) {

            // A hard cast, so a DataContext that is not an ApplicationViewModel throws.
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


        
    }
}
