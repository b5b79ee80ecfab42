
/* The [AddIn] attribute is required for the RightNow Customer Service Desktop to find your AddIn.
 * Edit the [AddIn] attribute values to change the name, description, and publisher seen by users in
 * the Desktop.
*/
using RightNow.AddIns.AddInViews;

namespace Quavanor.RightNow.Installer.RightNow.Events
{
	[AddIn( "Quavanor Proxy Notification Login", Publisher = "Quavanor, Inc.", Version = "1.0.0.1" )]
	public class LoginEventHandler : AssemblyProxy, IEventLogin
	{
		/// <summary>
		/// Names the inner login handler. As with the console open proxy, Initialize is the only
		/// member forwarded to it.
		/// </summary>
		private const string className = "Quavanor.RightNow.Cti.RightNow.Events.LoginEventHandler";
		
		#region Constructors
		
        public LoginEventHandler() : base(className)
        {
        }
		#endregion
		#region IAddInBase Members

        public bool Initialize( IGlobalContext context )
        {
			// The base method's result becomes the add-in's result. False means the adapter is not
			// installed or the inner handler failed to initialize.
			return Initialize( context, className );
		}
        #endregion
	}
}
