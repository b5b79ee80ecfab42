using System.IO;
using System.Reflection;
using Mono.Cecil;

namespace Tests.Cti
{
    /// <summary>
    /// A copy of the add-in's assembly that Mono can load: Mono cannot load the application context
    /// and view model, whose fields are WPF views and windows, so in the copy their reference-type
    /// fields are retyped as object; the methods run are the add-in's own, unchanged. It is loaded
    /// once, so the copy's application context is one per process. Its classes are named, not
    /// referenced: once Mono failed to load them (composition reads every assembly in the folder), a
    /// reference to them fails too.
    /// </summary>
    static class WithoutWpfFields
    {
        public static readonly Assembly AddIn = Load("Quavanor.RightNow.Cti.WPF.dll", "Quavanor.RightNow.Cti.Five9ApplicationContext", "Quavanor.RightNow.Cti.ApplicationViewModel");

        private static Assembly Load(string file, params string[] typeNames)
        {
            string folder = Path.GetDirectoryName(typeof(WithoutWpfFields).Assembly.Location);
            var resolver = new DefaultAssemblyResolver();
            resolver.AddSearchDirectory(folder);
            var assembly = AssemblyDefinition.ReadAssembly(Path.Combine(folder, file), new ReaderParameters { AssemblyResolver = resolver });
            assembly.Name.Name = "WithoutWpfFields." + assembly.Name.Name;
            foreach (string typeName in typeNames)
            {
                foreach (FieldDefinition field in assembly.MainModule.GetType(typeName).Fields)
                {
                    if (!field.FieldType.IsValueType)
                        field.FieldType = assembly.MainModule.TypeSystem.Object;
                }
            }
            // Written to a folder of its own (composition reads the test's folder), as the add-in
            // reads its log4net.config beside its own file.
            string copy = Path.Combine(folder, "WithoutWpfFields", assembly.Name.Name + ".dll");
            Directory.CreateDirectory(Path.GetDirectoryName(copy));
            assembly.Write(copy);
            return Assembly.LoadFrom(copy);
        }
    }
}
