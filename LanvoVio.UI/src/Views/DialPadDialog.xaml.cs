using System.Windows;
using System.Windows.Controls;

namespace LanvoVio.UI.Views
{
    public partial class DialPadDialog : DialogWindow
    {
        /// <summary>
        /// When set, each key pressed is sent to the call as a DTMF tone.
        /// </summary>
        public bool SendDTMF { get; set; }

        /// <summary>
        /// A key's code is its digit, or its Tag for * (10) and # (11).
        /// </summary>
        private void Digit_Click(object sender, RoutedEventArgs e)
        {
            Button key = (Button)e.OriginalSource;
            digits.Text += key.Content;
            if (SendDTMF)
            {
                LanvoVioUI.Instance.CTIUtils.AgentBridgeClient.sendDTMF(int.Parse((string)(key.Tag ?? key.Content)));
            }
        }
    }
}
