using BelteRen.LanvoVio;

namespace LanvoVio.UI.Views
{
    public partial class PasswordChangeDialog : DialogWindow
    {
        /// <summary>
        /// Shows why the change is required and the password policy.
        /// </summary>
        public passwordChangeRequired PasswordChangeRequired
        {
            set
            {
                cause.Text = value.cause;
                policy.ItemsSource = value.policy;
            }
        }

        public string Password
        {
            get { return password.Password; }
        }
    }
}
