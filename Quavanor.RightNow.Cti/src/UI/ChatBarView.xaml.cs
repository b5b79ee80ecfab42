/*
 * Code-behind for the chat bar view that keeps a typed reference to its data context.
 */
using System.ComponentModel.Composition;
using System.Windows;
using System.Windows.Controls;
using RightNow.AddIns.AddInViews;
using System.Windows.Markup;
using Quavanor.RightNow.Cti.Properties;

namespace Quavanor.RightNow.Cti.UI
{
    /// <summary>
    /// Interaction logic for ChatBarView.xaml
    /// </summary>
    [Export]
    public partial class ChatBarView
    {

        private ApplicationViewModel _viewModel;

        public ChatBarView()
            : base()
        {
            InitializeComponent();
        }

        private void ChatBar_Loaded(object sender, RoutedEventArgs e){
        }

        /// <summary>
        /// A null DataContext leaves _viewModel null, and any object that is not an
        /// ApplicationViewModel makes this cast throw.
        /// </summary>
        private void ChatBar_DataContextChanged(object sender, DependencyPropertyChangedEventArgs e){
            _viewModel = (ApplicationViewModel)this.DataContext;
        }
    }
}
