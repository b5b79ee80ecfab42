using System.IO;
using System.Reflection;
using System.Runtime.Serialization;
using Mono.Cecil;
using Xunit;

namespace Tests.Cti
{
    /// <summary>
    /// ApplicationViewModel.ApplyInternationalPrefix, the number the agent dials from a contact's
    /// phone. Mono cannot load ApplicationViewModel (its fields are WPF windows), so the test loads a
    /// copy of the add-in's assembly whose reference-type fields are retyped as object: the method
    /// run is the add-in's own, unchanged. The class is named, not referenced: once Mono failed to
    /// load it (composition reads every assembly in the folder), a reference to it fails too.
    /// </summary>
    public class InternationalPrefixTests
    {
        private static readonly object viewModel = LoadWithoutWpfFields("Quavanor.RightNow.Cti.WPF.dll", "Quavanor.RightNow.Cti.ApplicationViewModel");

        private static object LoadWithoutWpfFields(string file, string typeName)
        {
            string folder = Path.GetDirectoryName(typeof(InternationalPrefixTests).Assembly.Location);
            var resolver = new DefaultAssemblyResolver();
            resolver.AddSearchDirectory(folder);
            var assembly = AssemblyDefinition.ReadAssembly(Path.Combine(folder, file), new ReaderParameters { AssemblyResolver = resolver });
            assembly.Name.Name = "WithoutWpfFields." + assembly.Name.Name;
            foreach (FieldDefinition field in assembly.MainModule.GetType(typeName).Fields)
            {
                if (!field.FieldType.IsValueType)
                    field.FieldType = assembly.MainModule.TypeSystem.Object;
            }
            var image = new MemoryStream();
            assembly.Write(image);
            return FormatterServices.GetUninitializedObject(Assembly.Load(image.ToArray()).GetType(typeName));
        }

        private static string Dialed(string number)
        {
            return (string)viewModel.GetType().GetMethod("ApplyInternationalPrefix").Invoke(viewModel, new object[] { number });
        }

        [Theory]
        [InlineData("+15551234567", "5551234567")]  // the North American prefix +1 is dropped
        [InlineData("+0441234", "0441234")]         // +0: only the plus goes
        [InlineData("+441234", "011441234")]        // another country: 011 stands for the plus
        [InlineData("1-(555) 123", "555) 123")]     // a leading 1 is dropped, then what stands before the first digit
        [InlineData("(555) 123", "555) 123")]       // no prefix: only what stands before the first digit goes
        [InlineData("()", "")]                      // no digit: nothing is left
        [InlineData("", "")]
        public void ThePrefixIsMadeDialable(string number, string dialed)
        {
            Assert.Equal(dialed, Dialed(number));
        }
    }
}
