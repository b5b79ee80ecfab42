using System.Windows.Forms;
using System.Windows.Forms.Integration;
using RightNow.AddIns.AddInViews;
using Quavanor.RightNow.Cti.Properties;

namespace Quavanor.RightNow.Cti.UI
{
    /// <summary>
    /// ElementHost for the Quavanor CTI navigation section UI.
    /// </summary>
    public class NavigationSectionElementHost : Panel, INavigationSection2
    {
        #region Private Members

        private NavigationSectionView _navigationSectionView;
        
        #endregion

        /// <summary>
        /// NavigationSectionElementHost initializer.
        /// </summary>
        public NavigationSectionElementHost()
        {
            // This is required to make the background of the WPF host transparent.
            this.BackColor = System.Drawing.Color.Transparent;
            // Fixed height because the host panel does not size itself to the WPF content; the
            // links need this room.
            this.Height = 235;

            // Create the WPF view.
            _navigationSectionView = new NavigationSectionView();
            
            // The view should share the view model with the app.
            _navigationSectionView.DataContext = Five9ApplicationContext.Instance.ApplicationViewModel;

            // Create a host for the WPF view and add it to the panel.
            ElementHost elementHost = new ElementHost();
            elementHost.Child = _navigationSectionView;
            // Fill docking makes the WPF view follow the panel's size, so the panel height governs
            // the visible area.
            elementHost.Dock = DockStyle.Fill;
            this.Controls.Add(elementHost);
        }

        /// <summary>
        /// Navigation section header text.
        /// </summary>
        public string HeaderText
        {
            get
            {
                // Read from resources on every access so the title follows the current resource
                // culture.
                return Quavanor.RightNow.Cti.Properties.Resources.NavigationSectionTitle;
            }
        }

        /// <summary>
        /// Required by IAddInControl
        /// </summary>
        /// <returns>The core .NET control to be displayed in the user interface.</returns>
        public Control GetControl()
        {
            // The panel itself is the displayed control, since it already holds the WPF host.
            return this;
        }
    }
}
