/*
 * Hosts a ConnectorView for one URL inside a WinForms panel and exposes it to the RightNow host as
 * a content pane. The URL is used as both the pane's title and its unique ID. The ribbon buttons
 * come from the hosted view.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using System.Windows;
using System.Windows.Forms.Integration;

using RightNow.AddIns.AddInViews;

namespace Quavanor.RightNow.Cti.UI
{
    public class ConnectorElementHost : Panel, global::RightNow.AddIns.AddInViews.IContentPaneControl
    {
        private ConnectorView _connectorView;
        private string _url;

        /// <summary>
        /// The view gets the same URL and the shared application view model before it is placed in
        /// an ElementHost filling the panel.
        /// </summary>
        public ConnectorElementHost(string url)
            : base()
        {
            _url = url;
            this.BackColor = Color.Transparent;
            this.Height = 50;
            _connectorView = new ConnectorView(url);
            _connectorView.DataContext = Five9ApplicationContext.Instance.ApplicationViewModel;

            ElementHost host = new ElementHost();
            host.Child = _connectorView;
            host.Dock = DockStyle.Fill;
            Controls.Add(host);
        }

        #region IContentPaneControl Members

        /// <summary>
        /// Returning true lets the pane close without any check.
        /// </summary>
        public bool BeforeClose()
        {
            return true;
        }

        public void Closed()
        {
        }

        public Image Image16
        {
            get { return Properties.Resources.Script_16x16; }
        }

        /// <summary>
        /// Two panes opened on the same URL report the same Text and UniqueID.
        /// </summary>
        public override string Text
        {
            get
            {
                return _url;
            }
        }

        public IList<IEditorRibbonButton> RibbonButtons
        {
            get
            {
                // Returns the view's own list, so buttons the view adds later appear here too.
                return _connectorView.Buttons;
            }
        }

        public string UniqueID
        {
            get { return _url;  }
        }

        public Control GetControl()
        {
            return this;
        }
        #endregion

       
    }
}
