/*
 * Locates and loads the CTI assembly once per process from a versioned folder under the user's
 * roaming application data. It holds that assembly, together with the desktop's global context,
 * for every proxy to share. The constructor only makes sure the folder exists. Nothing is loaded
 * until InitAssembly runs, which AssemblyProxy calls right after storing the global context.
 */
using System;
using System.Reflection;
using System.IO;

namespace Quavanor.RightNow.Installer
{
	public class Five9ApplicationContext
	{
		private const string CTI_ASSEMBLY_NAME			= "Quavanor.RightNow.Cti.WPF.dll";
		private const string RELATIVE_UAL_FOLDER		= "\\Quavanor\\UAL\\";
		private const string CTI_FOLDER_NAME_TEMPLATE 	= "Quavanor.RightNow.Cti-";
		
		/// <summary>
		/// AssemblyProxy sets this just before calling InitAssembly; nothing in this class reads
		/// it.
		/// </summary>
		public global::RightNow.AddIns.AddInViews.IGlobalContext RightNowGlobalContext 	{ get; set; }

		private Assembly assembly;
		public Assembly Assembly { get { return assembly; } }
		
		private readonly string ualDirectory;
		private string currentAssemblyDirectory;

		#region Singleton
		
		private static Five9ApplicationContext _instance;
		
		public static Five9ApplicationContext Instance
		{
			get
			{
				if ( _instance == null )
				{
					_instance = new Five9ApplicationContext();
				}
				
				return _instance;
			}
		}
		#endregion
		
		protected Five9ApplicationContext()
		{
			ualDirectory = Environment.GetFolderPath( Environment.SpecialFolder.ApplicationData ) + RELATIVE_UAL_FOLDER;
			if ( !Directory.Exists( ualDirectory ) )
			{
				Directory.CreateDirectory( ualDirectory );
			}
		}

		public void InitAssembly()
		{
			string ualFile = ualDirectory + "ualFinished";
			if ( File.Exists( ualFile ) )
			{
				var fileText = File.ReadAllText( ualFile );
				// The marker's text is used exactly as read, with no trimming: a marker holding
				// 2.1 gives the folder ...\UAL\Quavanor.RightNow.Cti-2.1.jar.
				currentAssemblyDirectory = ualDirectory + CTI_FOLDER_NAME_TEMPLATE + fileText + ".jar";
				var assemblyPath = Path.Combine( currentAssemblyDirectory, CTI_ASSEMBLY_NAME );
				// A missing marker or DLL leaves assembly null without any error, and callers
				// detect this through isAssemblyInitialized.
				if ( File.Exists( assemblyPath ) )
				{
					assembly = Assembly.LoadFrom( assemblyPath );
				}
			}
		}

		public bool isAssemblyInitialized()
		{
			if( assembly == null )
			{
				return false;
			}
			return true;
		}
	}
}
