/*
 * Base class for every add-in proxy: it resolves a named type from the shared CTI assembly,
 * creates one instance of it, and forwards method calls and property reads and writes to that
 * instance by reflection. Initialize must run first. It loads the assembly when needed, creates
 * the instance if the constructor could not, and stores the context that every error path logs to.
 * After that, failures are logged and shown in a message box instead of thrown, so a failed
 * forwarded call returns null.
 */
using System;
using System.Reflection;
using System.Windows;
using RightNow.AddIns.AddInViews;

namespace Quavanor.RightNow.Installer.RightNow
{
	public class AssemblyProxy
	{
		protected Type type;
		protected object instance;
		private IGlobalContext context;

		/// <summary>
		/// Because this is static, the not-installed message box appears at most once across all
		/// proxies in the process.
		/// </summary>
		private static bool notInstalledMessageShown;

		/// <summary>
		/// Being private, this constructor forces every derived proxy to chain to the constructor
		/// that takes a type name.
		/// </summary>
		private AssemblyProxy()
		{

		}

		public AssemblyProxy(string typeFullName)
		{
			// If the desktop creates a proxy before any Initialize has loaded the assembly, type
			// and instance stay null here and Initialize fills them in later.
			if ( Five9ApplicationContext.Instance.Assembly != null )
			{
				type = Five9ApplicationContext.Instance.Assembly.GetType( typeFullName );
				instance = Activator.CreateInstance( type );
			}
		}
		
		private bool InitAssembly( IGlobalContext context )
		{
			// Only the first proxy to initialize loads the assembly; later proxies find it already
			// loaded and just log.
			if ( !Five9ApplicationContext.Instance.isAssemblyInitialized() )
			{
				context.LogMessage( "Quavanor RightNow CTI " + Assembly.GetExecutingAssembly().GetName().Version + " initializing" );

				Five9ApplicationContext.Instance.RightNowGlobalContext = context;
				Five9ApplicationContext.Instance.InitAssembly();

				if (!Five9ApplicationContext.Instance.isAssemblyInitialized())
				{
					context.LogMessage( "Quavanor RightNow adapter is not installed!" );
					if ( !notInstalledMessageShown )
					{
						// this could possibly be shown multiple times for adapters
						// but while all messages will be received on UI thread it's ok
						notInstalledMessageShown = true;	
						MessageBox.Show( "Quavanor RightNow CTI adapter is not installed.\nPlease install it and restart the RightNow client",
								     	"Quavanor CTI adapter is missed", MessageBoxButton.OK, MessageBoxImage.Hand );
					}
					return false;
				}
				
				context.LogMessage( "Quavanor RightNow CTI assembly Initialized" );

			}
			else
			{
				context.LogMessage( "Quavanor RightNow CTI assembly was Initialized before" );

			}
			return true;
		}

		public bool Initialize( IGlobalContext context, string typeFullName )
		{
			this.context = context;

			if ( !InitAssembly( context ) )
			{
				return false;
			}


			// maybe this is a first run and the assembly is not yet initializezd
			// so load all classes
			if ( type == null && Five9ApplicationContext.Instance.Assembly != null )
			{
				// this is a first run, actually
				context.LogMessage( "It is the first run of Quavanor RN plugin. Initialize it." );
				
				type	 = Five9ApplicationContext.Instance.Assembly.GetType( typeFullName );
				instance = Activator.CreateInstance( type );
			}

			context.LogMessage( typeFullName + " version " + Assembly.GetExecutingAssembly().GetName().Version + " initializing..." );

			try
			{
				MethodInfo mi = type.GetMethod( "Initialize" );
				// The desktop context goes in as the only argument, and the inner Initialize
				// result becomes this add-in's result. An exception thrown inside it arrives as a
				// TargetInvocationException and lands in the catch below.
				bool result = (bool)mi.Invoke( instance, new object[] {  context } );
				context.LogMessage( typeFullName + " initialized" );
				return result;
			}
			catch (Exception e)
			{
				context.LogMessage( e.Message + e.StackTrace );
				MessageBox.Show( "Cannot initialize type " + typeFullName, "Error", MessageBoxButton.OK, MessageBoxImage.Hand );

			}
			return false;
		}

		public object CallMethod( string method, object[] param )
		{
			object result = null;
			try
			{
				MethodInfo mi = type.GetMethod( method );
				// A null param invokes a parameterless method. Any failure in lookup or invocation
				// is caught and reported, and result stays null.
				result = mi.Invoke( instance, param );
			}
			catch (Exception e)
			{
				context.LogMessage( e.Message + e.StackTrace );
				MessageBox.Show( "Cannot call method " + method, "Error", MessageBoxButton.OK, MessageBoxImage.Hand );				
			}
			return result;
		}

		public object GetProperty( string property )
		{
			object result = null;
			try
			{
				PropertyInfo mi = type.GetProperty( property );
				result = mi.GetValue( instance, null );
			}
			catch ( Exception e )
			{
				context.LogMessage( e.Message + e.StackTrace );
				MessageBox.Show( "Cannot get property " + property, "Error", MessageBoxButton.OK, MessageBoxImage.Hand );
			}
			return result;
		}

		public void SetProperty( string property, object value )
		{
			try
			{
				PropertyInfo mi = type.GetProperty( property );
				mi.SetValue( instance, value, null );
			}
			catch ( Exception e )
			{
				context.LogMessage( e.Message + e.StackTrace );
				MessageBox.Show( "Cannot set property " + property, "Error", MessageBoxButton.OK, MessageBoxImage.Hand );
			}
		}
	}
}
