
/* The [AddIn] attribute is required for the RightNow Customer Service Desktop to find your AddIn.
 * Edit the [AddIn] attribute values to change the name, description, and publisher seen by users in
 * the Desktop.
*/
using RightNow.AddIns.AddInViews;

namespace Quavanor.RightNow.Installer.RightNow.Events
{
	[AddIn( "Quavanor Proxy Notification Console Close", Publisher = "Quavanor, Inc.", Version = "1.0.0.1" )]
	public class ConsoleCloseEventHandler : AssemblyProxy, IEventConsoleClose
	{
		/// <summary>
		/// Full name of the inner handler in the CTI assembly that receives the console close
		/// notifications forwarded from this proxy.
		/// </summary>
		private const string className = "Quavanor.RightNow.Cti.RightNow.Events.ConsoleCloseEventHandler";
		
		#region Constructors
		
        public ConsoleCloseEventHandler() : base(className)
        {
        }
		#endregion
		#region IAddInBase Members

        public bool Initialize( IGlobalContext context )
        {
			return Initialize( context, className );
		}
        #endregion
		#region IEventConsoleClose Members

        public void Notify( System.Windows.Forms.CloseReason reason )
        {
			// The close reason is boxed into the argument array and nothing is returned. If the
			// call fails, CallMethod reports it and the error does not reach the desktop.
			CallMethod( "Notify", new object[] { reason } );
		}
        #endregion
	}
}
