/*
 * Navigation section factory add-in that forwards control creation, the icon, the label and the
 * tooltip to an inner CTI factory class through AssemblyProxy reflection.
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
	[AddIn( "Quavanor Proxy Navigation Section Add-In", Publisher = "Quavanor, Inc.", Version = "1.0.0.1" )]
	public class Five9NavigationSectionFactory : AssemblyProxy, INavigationSectionFactory2
	{
		/// <summary>
		/// The same name goes to both the base constructor and Initialize, because the inner
		/// instance can only be created once Initialize has loaded the assembly.
		/// </summary>
		private const string className = "Quavanor.RightNow.Cti.RightNow.AddIns.Five9NavigationSectionFactory";
		
		#region Constructors
		
        public Five9NavigationSectionFactory() : base(className)
        {
        }
		#endregion
		#region INavigationSectionFactory2 Members

        public INavigationSection2 CreateControl( bool inDesignMode )
        {
			// inDesignMode is passed through as the inner method's only argument.
			return (INavigationSection2)CallMethod( "CreateControl", new object[] {inDesignMode} );
		}
		
        public Image Image16
        {
			get
			{
				// This is read from the inner instance on every access; nothing is cached here.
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
