/*
 * Shows a statistics view built in WPF inside a Windows Forms panel so it can be used as a content
 * pane. The constructor creates the view, binds it to the view model held by
 * Five9ApplicationContext.Instance and hosts it in an ElementHost that fills the panel.
 */
using System.Collections.Generic;
using System.Windows;
using System.Windows.Forms.Integration;
using RightNow.AddIns.AddInViews;
using System.Drawing;

namespace Quavanor.RightNow.Cti.UI
{
    public class StatsContentPaneElementHost : System.Windows.Forms.Panel, IContentPaneControl
    {
        private StatsContentPaneView _statsContentPaneView;

        public StatsContentPaneElementHost()
        {
            BackColor = System.Drawing.Color.Transparent;
            // Initial height of 50 pixels.
            this.Height = 50;

            _statsContentPaneView = new StatsContentPaneView();
            _statsContentPaneView.DataContext = Five9ApplicationContext.Instance.ApplicationViewModel;

            var wpfHost = new ElementHost();
            wpfHost.Child = _statsContentPaneView;
            // Filling the panel makes the WPF view resize with it.
            wpfHost.Dock = System.Windows.Forms.DockStyle.Fill;

            this.Controls.Add(wpfHost);
        }

        public bool BeforeClose()
        {
            // Always lets the pane close, with no check or prompt.
            return true;
        }

        public void Closed()
        {
        }

        public System.Drawing.Image Image16
        {
            get { return Properties.Resources.CallTabIcon; }
        }

        public override string Text
        {
            get { return "Quavanor Statistics"; }
        }

        public IList<IEditorRibbonButton> RibbonButtons
        {
            // The ribbon shows the view's own Buttons list.
            get { return _statsContentPaneView.Buttons; }
        }

        public string UniqueID
        {
            get { return "Five9Statistics"; }
        }
        
        public System.Windows.Forms.Control GetControl()
        {
            // Returns the panel itself, which holds the ElementHost.
            return this;
        }
    }


}
