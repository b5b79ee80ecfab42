/*
 * Wraps the WPF chat bar in a WinForms panel 50 pixels high, bound to the shared application view
 * model.
 */
using System.Windows.Forms;
using System.Drawing;
using System.Windows;
using System.Windows.Forms.Integration;

namespace Quavanor.RightNow.Cti.UI
{
    public class ChatBarElementHost: Panel
    {
        public ChatBarElementHost()
            : base()
        {
            this.BackColor = Color.Transparent;
            this.Height = 50;
            ChatBarView chatBarView = new ChatBarView();
            chatBarView.DataContext = Five9ApplicationContext.Instance.ApplicationViewModel;

            ElementHost host = new ElementHost();
            host.Child = chatBarView;
            host.Dock = DockStyle.Fill;
            Controls.Add(host);
        }

        /// <summary>
        /// The preferred width is at least 1900, minus 5. A proposed width of 1600 gives 1895, and
        /// 2560 gives 2555. The height stays at the panel's own Height.
        /// </summary>
        public override System.Drawing.Size GetPreferredSize(System.Drawing.Size proposedSize)
        {
            int fixedWidth = 1900;
            
            if( proposedSize.Width > fixedWidth)
            {
                fixedWidth = proposedSize.Width;
            }
            
            return new System.Drawing.Size(fixedWidth - 5,this.Height);
        }
    }
}
