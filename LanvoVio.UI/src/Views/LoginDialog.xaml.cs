using System.Windows;

namespace LanvoVio.UI.Views
{
    public partial class LoginDialog : DialogWindow
    {
        /// <summary>
        /// The password box cannot be bound, so its text is handed to the agent here; the click
        /// runs before the button's login command, which reads it.
        /// </summary>
        private void Login_Click(object sender, RoutedEventArgs e)
        {
            dynamic softphone = DataContext;
            softphone.Module.Agent.Password = password.Password;
            DialogResult = true;
        }
    }
}
