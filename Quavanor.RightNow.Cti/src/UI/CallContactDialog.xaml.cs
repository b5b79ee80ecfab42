/*
 * Lets the agent choose which of a contact's phone numbers to dial. The constructor fills a combo
 * box with the numbers that are not empty. The Yes and No buttons then set the dialog result and
 * the chosen Number for the caller to read.
 */
using System.Windows;
using System.Windows.Controls;
using RightNow.AddIns.AddInViews;

namespace Quavanor.RightNow.Cti.UI
{
    /// <summary>
    /// Interaction logic for CallContactDialog.xaml
    /// </summary>
    public partial class CallContactDialog
    {
        public string Number { get; protected set; }

        public CallContactDialog(IContact contact)
        {
            InitializeComponent();

            // Items keep this order, so a contact with only office and mobile numbers lists Office
            // first, and index 0 selects it.
            AddPhoneNumber("Home", contact.PhHome);
            AddPhoneNumber("Office", contact.PhOffice);
            AddPhoneNumber("Mobile", contact.PhMobile);
            AddPhoneNumber("Assistant", contact.PhAsst);
            cbxNumbers.SelectedIndex = 0;
        }

        private void AddPhoneNumber(string type, string number)
        {
            if (!string.IsNullOrEmpty(number))
            {
                // The label shows type and number, for example "Office - 1234", while Tag keeps
                // the bare number that btnYes_Click reads back.
                cbxNumbers.Items.Add(new ComboBoxItem { Content = type + " - " + number, Tag = number });
            }
        }

        private void btnYes_Click(object sender, RoutedEventArgs e)
        {
            DialogResult = true;
            Number = (string)((ComboBoxItem)cbxNumbers.SelectedItem).Tag;
        }

        private void btnNo_Click(object sender, RoutedEventArgs e)
        {
            DialogResult = false;
            Number = null;
        }
    }
}
