using System.IO;
using System.Reflection;
using Mono.Cecil;

namespace Tests.Cti
{
    /// <summary>
    /// Copies of the add-in's and the Station module's assemblies that Mono can load: Mono cannot
    /// load the add-in's application context and view model, whose fields are WPF views and windows,
    /// nor the Station module, whose one WPF member is a Visibility, so in the copies the named
    /// classes' reference-type fields are retyped as object and their WPF enums, fields and
    /// properties, as int; the methods run are their own, unchanged. Each is loaded once, so the
    /// copy's application context is one per process. Their classes are named, not referenced: once
    /// Mono failed to load them (composition reads every assembly in the folder), a reference to them
    /// fails too.
    /// </summary>
    static class WithoutWpfFields
    {
        public static readonly Assembly AddIn = Load("Quavanor.RightNow.Cti.WPF.dll", "Quavanor.RightNow.Cti.Five9ApplicationContext", "Quavanor.RightNow.Cti.ApplicationViewModel");

        public static readonly Assembly Station = Load("LanvoVio.Station.dll", "LanvoVio.Station.StationViewModel");

        /// <summary>A WPF type, such as Visibility.</summary>
        private static bool IsWpf(TypeReference type)
        {
            return type.Scope.Name.StartsWith("Presentation") || type.Scope.Name == "WindowsBase";
        }

        private static Assembly Load(string file, params string[] typeNames)
        {
            string folder = Path.GetDirectoryName(typeof(WithoutWpfFields).Assembly.Location);
            var resolver = new DefaultAssemblyResolver();
            resolver.AddSearchDirectory(folder);
            var assembly = AssemblyDefinition.ReadAssembly(Path.Combine(folder, file), new ReaderParameters { AssemblyResolver = resolver });
            assembly.Name.Name = "WithoutWpfFields." + assembly.Name.Name;
            foreach (string typeName in typeNames)
            {
                TypeDefinition type = assembly.MainModule.GetType(typeName);
                foreach (FieldDefinition field in type.Fields)
                {
                    if (!field.FieldType.IsValueType)
                        field.FieldType = assembly.MainModule.TypeSystem.Object;
                    else if (IsWpf(field.FieldType))
                        field.FieldType = assembly.MainModule.TypeSystem.Int32;
                }
                foreach (PropertyDefinition property in type.Properties)
                {
                    if (property.PropertyType.IsValueType && IsWpf(property.PropertyType))
                    {
                        property.PropertyType = property.GetMethod.ReturnType = property.SetMethod.Parameters[0].ParameterType = assembly.MainModule.TypeSystem.Int32;
                    }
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
