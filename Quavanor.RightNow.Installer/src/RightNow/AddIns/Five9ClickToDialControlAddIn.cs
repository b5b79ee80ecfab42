/*
 * Click-to-dial workspace control add-in that the desktop discovers and creates. All of its
 * factory behaviour comes from the inner class named below, which it reaches through
 * AssemblyProxy's reflection helpers.
 */
using RightNow.AddIns.AddInViews;
using System;
using System.Drawing;

/* The [AddIn] attribute is required for the RightNow Customer Service Desktop to find your AddIn.
 * Edit the [AddIn] attribute values to change the name, description, and publisher seen by users in
 * the Desktop.
*/
namespace Quavanor.RightNow.Installer.RightNow.AddIns
{
	[AddIn( "Quavanor Proxy Click to Dial Control", Version = "1.0.0.1" )]
	public class Five9ClickToDialControlAddIn : AssemblyProxy, IWorkspaceComponentFactory2
	{
		/// <summary>
		/// The inner type's name differs from this proxy's own name, and it must name a public type
		/// in the loaded CTI assembly.
		/// </summary>
		private const string className = "Quavanor.RightNow.Cti.RightNow.AddIns.Five9WorkspaceFactoryAddIn";
		
		#region Constructors
		
        public Five9ClickToDialControlAddIn() : base(className)
        {
        }
        #endregion
		#region IWorkspaceComponentFactory2 Members

		public IWorkspaceComponent2 CreateControl( bool inDesignMode, 
																IRecordContext context )
        {
			// The arguments are boxed into an array in the same order as the inner CreateControl's
			// parameters. If the call fails, CallMethod reports it and the cast yields null.
			return (IWorkspaceComponent2)CallMethod( "CreateControl", new object[] { inDesignMode, context } );
		}
		
        public Image Image16
        {
			get
			{
				return (Image)GetProperty( "Image16" );
			}
				 
		}

        public string Text
        {
			get
			{
				return (string)GetProperty( "Text" );
			}
		}

        public string Tooltip
        {
			get
			{
				return (string)GetProperty( "Tooltip" );
			}
		}
        #endregion
		#region IAddInBase Members

        public bool Initialize( IGlobalContext context )
        {
			return Initialize( context, className );
		}
        #endregion
	}
}
