using System.Windows;
using System.Windows.Markup;

namespace LanvoVio.UI.Views
{
    /// <summary>
    /// Base of the dialogs: loads the derived dialog's XAML, so a dialog without code needs no
    /// code-behind, and holds the buttons' handlers. Ok_Click closes a dialog shown with
    /// ShowDialog with the result true; Close_Click closes a dialog shown with Show.
    /// </summary>
    public class DialogWindow : Window
    {
        public DialogWindow()
        {
            IComponentConnector xaml = this as IComponentConnector;
            if (xaml != null)
            {
                xaml.InitializeComponent();
            }
        }

        protected void Ok_Click(object sender, RoutedEventArgs e)
        {
            DialogResult = true;
        }

        protected void Close_Click(object sender, RoutedEventArgs e)
        {
            Close();
        }
    }
}
