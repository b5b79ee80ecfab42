
/* The [AddIn] attribute is required for the RightNow Customer Service Desktop to find your AddIn.
 * Edit the [AddIn] attribute values to change the name, description, and publisher seen by users in
 * the Desktop.
*/
using System.Windows;
using RightNow.AddIns.AddInViews;

namespace Quavanor.RightNow.Installer.RightNow.AddIns
{
    [AddIn( "Quavanor Proxy Chat Automation", Publisher = "Quavanor, Inc.", Version = "1.0.0.1" )]
    public class Five9ChatAutomationAddIn : AssemblyProxy, IChatAutomationClient, IAddInControl
    {
		
		private const string className = "Quavanor.RightNow.Cti.RightNow.AddIns.Five9ChatAutomationAddIn";
		
		// ----------------------------------------------------------------------
		
        #region Constructors

        public Five9ChatAutomationAddIn() : base(className)
        {
        }
        #endregion
        #region IAddInBase Members

        public bool Initialize( IGlobalContext context )
        {
			return Initialize( context, className );
		}
        #endregion
		#region IChatAutomationClient Members

        public IChatSession ChatSession
        {
            set { SetProperty( "ChatSession", value ); }
        }
		#endregion
		#region IAddInControl Members

        public System.Windows.Forms.Control GetControl()
        {
			return (System.Windows.Forms.Control) CallMethod( "GetControl", null );
		}
        #endregion
    }
}
