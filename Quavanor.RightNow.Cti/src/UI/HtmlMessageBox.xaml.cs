/*
 * Shows an HTML message in a browser control, then restyles the loaded page.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Navigation;

namespace Quavanor.RightNow.Cti.UI
{
    /// <summary>
    /// Interaction logic for HtmlMessageBox.xaml
    /// </summary>
    public partial class HtmlMessageBox
    {
        public HtmlMessageBox(string message)
        {
            InitializeComponent();
            htmlArea.NavigateToString(message);
        }

        /// <summary>
        /// The script has to wait for LoadCompleted because the document body exists only after
        /// navigation ends. It hides scrollbars and sets the font to 12px Segoe UI through the
        /// browser's execScript call.
        /// </summary>
        private void htmlArea_LoadCompleted(object sender, NavigationEventArgs e)
        {
            string disableScrollingScript = "document.body.style.overflow ='hidden';";
            disableScrollingScript += "document.body.style.fontFamily ='Segoe UI';";
            disableScrollingScript += "document.body.style.fontSize ='12px';";

            WebBrowser browserObject = (WebBrowser)sender;

            browserObject.InvokeScript("execScript", new object[] { disableScrollingScript, "JavaScript" });
        }
    }
}
