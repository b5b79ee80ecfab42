/*
 * Dock-window media bar add-in whose control, shortcut and server-configured settings are all held
 * by an inner CTI class. Each member forwards by name through AssemblyProxy, so a renamed member
 * in the inner class shows up at call time as a logged error and a message box, not as a build
 * error. The configurable properties keep no value of their own: both get and set go straight to
 * the inner instance.
 */
using RightNow.AddIns.AddInViews;
using System;

/* The [AddIn] attribute is required for the RightNow Customer Service Desktop to find your AddIn.
 * Edit the [AddIn] attribute values to change the name, description, and publisher seen by users in
 * the Desktop.
*/
using System.Windows;
using System.Windows.Forms;

namespace Quavanor.RightNow.Installer.RightNow.AddIns
{
	[AddIn( "Quavanor Proxy Media Bar", Publisher = "Quavanor, Inc.", Version = "1.0.0.1" )]
	public class Five9ExtensionBarAddIn : AssemblyProxy, IGlobalDockWindowControl
	{
		private const string className = "Quavanor.RightNow.Cti.RightNow.AddIns.Five9ExtensionBarAddIn";
		
		#region Constructors
		
        public Five9ExtensionBarAddIn() : base(className)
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
			// Passing null as the argument list invokes the parameterless GetControl.
			return (Control) CallMethod( "GetControl", null );
		}
        public string GroupName
        {
			get
			{
				return (string)GetProperty( "GroupName" );
			}
		}

        public int Order
        {
			get
			{
				return (int)GetProperty( "Order" );
			}
		}
        #endregion
		#region IGDWControl Members

		public void SetGDWContext( IGDWContext context )
		{
			// The context is handed on unchanged, and this proxy keeps no copy of it.
			CallMethod( "SetGDWContext", new object[] {context} );
		}
		
        public Keys Shortcut
        {
			get
			{
				return (Keys)GetProperty( "Shortcut" );
			}
		}

        public void ShortcutActivated()
        {
			CallMethod( "ShortcutActivated", null );
		}
        #endregion
		#region IServerConfigurable Members

		/// <summary>
		/// Each ServerConfigProperty below gives its default as text. The property names and types
		/// here are what the desktop sees, while the string keys passed to GetProperty and
		/// SetProperty must match the inner class's property names exactly.
		/// </summary>
		[ServerConfigProperty( DefaultValue = "false" )]
		public bool EnableStatistics 
		{
			get
			{
				return (bool)GetProperty( "EnableStatistics" );
			}
			set
			{
				SetProperty( "EnableStatistics", value );
			}
		}
		
		[ServerConfigProperty( DefaultValue = "http://localhost:9998" )]
		public string F9SG_Url 
		{
			get
			{
				return (string)GetProperty( "F9SG_Url" );
			}
			set
			{
				SetProperty( "F9SG_Url", value );
			}
		}
		
		/// <summary>
		/// The default holds two field names separated by a comma; splitting and using the list is
		/// left to the inner class.
		/// </summary>
		[ServerConfigProperty( DefaultValue = "Custom.IncidentId,Customer.IncidentId" )]
		public string IncidentIDFields 
		{
			get
			{
				return (string)GetProperty( "IncidentIDFields" );
			}
			set
			{
				SetProperty( "IncidentIDFields", value );
			}
		}
		
		[ServerConfigProperty( DefaultValue = "Call.number,Customer.number1" )]
		public string ContactIDFields 
		{
			get
			{
				return (string)GetProperty( "ContactIDFields" );
			}
			set
			{
				SetProperty( "ContactIDFields", value );
			}
		}
		
		[ServerConfigProperty( DefaultValue = "End Shift" )]
		public string DefaultLogoutReasonOnExit 
		{
			get
			{
				return (string)GetProperty( "DefaultLogoutReasonOnExit" );
			}
			set
			{
				SetProperty( "DefaultLogoutReasonOnExit", value );
			}
		}
		
		[ServerConfigProperty( DefaultValue = "true" )]
		public bool CreateNewContactIfNotFound 
		{
			get
			{
				return (bool)GetProperty( "CreateNewContactIfNotFound" );
			}
			set
			{
				SetProperty( "CreateNewContactIfNotFound", value );
			}
		}
		
		[ServerConfigProperty( DefaultValue = "ws://hostname:8091" )]
		public string SccWebSocketURL 
		{
			get
			{
				return (string)GetProperty( "SccWebSocketURL" );
			}
			set
			{
				SetProperty( "SccWebSocketURL", value );
			}
		}
		
		/// <summary>
		/// This is declared as int while its default is written as the text 60. The value reaches
		/// the inner class boxed through SetProperty, and the inner property must also be int for
		/// SetValue to accept it.
		/// </summary>
		[ServerConfigProperty( DefaultValue = "60" )]
		public int InteractionPopupTimeoutSec 
		{
			get
			{
				return (int)GetProperty( "InteractionPopupTimeoutSec" );
			}
			set
			{
				SetProperty( "InteractionPopupTimeoutSec", value );
			}
		}
		
		[ServerConfigProperty( DefaultValue = "false" )]
		public bool UseConfigForSccLogin 
		{
			get
			{
				return (bool)GetProperty( "UseConfigForSccLogin" );
			}
			set
			{
				SetProperty( "UseConfigForSccLogin", value );
			}
		}
		
		#endregion
        #region IFrameworkElementAddIn Members

        public FrameworkElement GetFrameworkElement()
        {
			// Like GetControl, this is called with no arguments; if it fails, it returns null
			// after CallMethod's message box.
			return (FrameworkElement)CallMethod( "GetFrameworkElement", null );
		}
        #endregion
	}
}
