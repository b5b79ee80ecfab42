
/* The [AddIn] attribute is required for the RightNow Customer Service Desktop to find your AddIn.
 * Edit the [AddIn] attribute values to change the name, description, and publisher seen by users in
 * the Desktop.
 */
using System.Windows;
using System.Windows.Forms;
using RightNow.AddIns.AddInViews;

namespace Quavanor.RightNow.Installer.RightNow.AddIns
{
	[AddIn( "Quavanor Proxy Status Bar", Publisher = "Quavanor, Inc.", Version = "1.0.0.1" )]
	public class Five9StatusBarAddIn : AssemblyProxy, IStatusBarItem
	{
		/// <summary>
		/// Names the inner status bar class. The base constructor uses it, and so does Initialize,
		/// which creates the instance if the assembly was not loaded yet at construction.
		/// </summary>
		private const string className = "Quavanor.RightNow.Cti.RightNow.AddIns.Five9StatusBarAddIn";
		
		#region Constructors
		
        public Five9StatusBarAddIn() : base(className)
        {
        }
		#endregion
		#region IAddInBase Members

        public bool Initialize( IGlobalContext context )
        {
			return Initialize( context, className );
		}
        #endregion
		#region IAddInControl Members

        public Control GetControl()
        {
			// Forwarded with no arguments. On failure, CallMethod logs the error and shows a
			// message box, and this returns null.
			return (Control) CallMethod( "GetControl", null );
		}
        #endregion
        #region IFrameworkElementAddIn Members

        public FrameworkElement GetFrameworkElement()
        {
			// Forwarded the same way as GetControl, but to a separately named inner method.
			return (FrameworkElement) CallMethod( "GetFrameworkElement", null );
		}
        #endregion
	}
}
