/*
 * Shows the recipient as "To: " plus the name and returns the typed message text.
 */
namespace LanvoVio.UI.Views
{
    public partial class SendMessageDialog : DialogWindow
    {
        public string Recipient
        {
            set { recipient.Text = "To: " + value; }
        }

        public string MessageToSend
        {
            get { return message.Text; }
        }
    }
}
