/*
 * Hosts a WorkspaceComponentView for one record context in a transparent WinForms panel 50 pixels
 * high, through a docked ElementHost, and gives the view the shared application view model as its
 * DataContext.
 */
using System.Drawing;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Forms.Integration;
using RightNow.AddIns.AddInViews;
using System.Windows.Forms;

namespace Quavanor.RightNow.Cti.UI
{
    public class WorkspaceComponentElementHost : System.Windows.Forms.Panel
    {
        public WorkspaceComponentElementHost(bool inDesignMode, IRecordContext context)
        {
            this.BackColor = Color.Transparent;
            this.Height = 50;
            // Adding Left and Right to the existing anchors makes the panel stretch with its
            // parent's width.
            this.Anchor = this.Anchor | AnchorStyles.Left | AnchorStyles.Right;

            WorkspaceComponentView workspaceComponentView = new WorkspaceComponentView(inDesignMode, context);
            workspaceComponentView.DataContext = Five9ApplicationContext.Instance.ApplicationViewModel;

            ElementHost host = new ElementHost();
            host.Child = workspaceComponentView;
            host.Dock = DockStyle.Fill;  
            this.Controls.Add(host);
        }
    }
}
