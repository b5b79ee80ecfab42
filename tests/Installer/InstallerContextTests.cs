using System;
using System.IO;
using System.Reflection;
using System.Reflection.Emit;
using Quavanor.RightNow.Installer;
using Xunit;

namespace Tests.Installer
{
    public class InstallerContextTests
    {
        // The singleton's constructor is protected; a fresh context reads the folder anew.
        private class Context : Five9ApplicationContext
        {
        }

        // The context reads the version the updater wrote to ualFinished in its folder under the
        // user's application data (Mono takes that from XDG_CONFIG_HOME) and loads
        // Quavanor.RightNow.Cti.WPF.dll from that version's folder; without it, it is not initialized.
        [Fact]
        public void LoadsTheCtiAssemblyOfTheFinishedVersionAndIsNotInitializedWithoutIt()
        {
            string root = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            string before = Environment.GetEnvironmentVariable("XDG_CONFIG_HOME");
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", Path.Combine(root, "config"));
            try
            {
                Directory.CreateDirectory(root);
                string ual = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\Quavanor\\UAL\\";
                var absent = new Context();
                absent.InitAssembly();
                Assert.False(absent.isAssemblyInitialized());

                File.WriteAllText(ual + "ualFinished", "3.1.7");
                string folder = ual + "Quavanor.RightNow.Cti-3.1.7.jar";
                Directory.CreateDirectory(folder);
                var cti = AppDomain.CurrentDomain.DefineDynamicAssembly(new AssemblyName("Quavanor.RightNow.Cti.WPF"), AssemblyBuilderAccess.Save, folder);
                cti.DefineDynamicModule("Quavanor.RightNow.Cti.WPF", "Quavanor.RightNow.Cti.WPF.dll");
                cti.Save("Quavanor.RightNow.Cti.WPF.dll");
                var installed = new Context();
                installed.InitAssembly();

                Assert.True(installed.isAssemblyInitialized());
                Assert.Equal("Quavanor.RightNow.Cti.WPF", installed.Assembly.GetName().Name);
            }
            finally
            {
                Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", before);
                Directory.Delete(root, true);
            }
        }
    }
}
