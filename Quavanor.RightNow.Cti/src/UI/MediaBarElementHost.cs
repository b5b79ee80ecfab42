/*
 * Wraps the WPF MediaBarView in a transparent WinForms panel through a docked ElementHost, and
 * gives the view the shared application view model as its DataContext. The panel's starting size
 * and its preferred size both come from the view's MinWidth and MinHeight.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.Integration;
using log4net;

namespace Quavanor.RightNow.Cti.UI
{
    public class MediaBarElementHost : System.Windows.Forms.Panel
    {
        private static readonly ILog log = LogManager.GetLogger(typeof(MediaBarElementHost));

        private MediaBarView _mediaBarView;

        public MediaBarElementHost()
        {
            BackColor = Color.Transparent;

            this._mediaBarView = new MediaBarView();
            this._mediaBarView.DataContext = Five9ApplicationContext.Instance.ApplicationViewModel;
            this.Height = (int)_mediaBarView.MinHeight;
            this.Width = (int)_mediaBarView.MinWidth;

            ElementHost host = new ElementHost();
            host.Dock = DockStyle.Fill;
            host.Child = this._mediaBarView;
            Controls.Add(host);

            // The view's height is fixed at 42 and it is aligned to the top after the panel height
            // was taken from MinHeight, so the bar keeps this height and stretches only sideways.
            this._mediaBarView.Height = 42;
            this._mediaBarView.VerticalAlignment = System.Windows.VerticalAlignment.Top;
            this._mediaBarView.HorizontalAlignment = System.Windows.HorizontalAlignment.Stretch;
            this._mediaBarView.Margin = new System.Windows.Thickness(0);
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.ResumeLayout(false);

        }

        private void MediaBarElementHost_VisibleChanged(object sender, EventArgs e)
        {
            if (this.Visible)
            {
                Five9ApplicationContext.Instance.RightNowGDWContext.ResizeGDW();
            }
        }

        public override Size GetPreferredSize(Size proposedSize)
        {
            int w = (int)_mediaBarView.MinWidth;
            if (proposedSize.Width > w)
                w = proposedSize.Width;

            int h = (int)_mediaBarView.MinHeight;

            // The width is the larger of MinWidth and the proposed width, minus 5, and the height
            // is always MinHeight. For example, MinWidth 200, MinHeight 30 and a proposed 300x100
            // give 295x30.
            return new Size(w - 5, h);
        }
    }
}
