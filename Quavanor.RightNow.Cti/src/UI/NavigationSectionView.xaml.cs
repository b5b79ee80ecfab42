/*
 * Forwards clicks on navigation links to the ApplicationViewModel held in the control's
 * DataContext. The DataContext-changed handler caches that model in a field, and each click
 * handler calls one Show method on the cached model. So the DataContext must be set before any
 * link is clicked, or the call runs on a null field.
 */
using System.Windows;
using System.Windows.Controls;
using System.ComponentModel.Composition;
using Quavanor.RightNow.Cti.UI;

namespace Quavanor.RightNow.Cti.UI
{
    /// <summary>
    /// Interaction logic for NavigationSectionView.xaml
    /// </summary>
    [Export]
    public partial class NavigationSectionView : UserControl
    {
        #region Private Members

        /// <summary>
        /// Null until the DataContext-changed handler runs.
        /// </summary>
        ApplicationViewModel _viewModel;
        
        #endregion

        #region Constructors
        public NavigationSectionView()
        {
            InitializeComponent();
        }
        #endregion

        #region Private Methods

        private void NavigationSection_Loaded(object sender, RoutedEventArgs e)
        {
           
        }

        #endregion

        private void NavigationSection_DataContextChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            // The explicit cast throws InvalidCastException for a non-null DataContext of another
            // type, and a null DataContext stores null here.
            _viewModel = (ApplicationViewModel)DataContext;
        }

        private void lnkShowContact_Click(object sender, RoutedEventArgs e)
        {
            _viewModel.ShowContact();
        }

        private void lnkShowIncident_Click(object sender, RoutedEventArgs e)
        {
            _viewModel.ShowIncident();
        }

        private void lnkCallsWaiting_Click(object sender, RoutedEventArgs e)
        {
            _viewModel.ShowCallQueue();
        }

        private void lnkPersonalVoicemail_Click(object sender, RoutedEventArgs e)
        {
            _viewModel.ShowPersonalVoicemail();
        }

        private void lnkPersonalCallbacks_Click(object sender, RoutedEventArgs e)
        {
            // Like the other click handlers, this relies on _viewModel having been set.
            _viewModel.ShowPersonalCallbacks();
        }

    }
}
