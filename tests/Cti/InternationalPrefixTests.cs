using System.Runtime.Serialization;
using Xunit;

namespace Tests.Cti
{
    /// <summary>
    /// ApplicationViewModel.ApplyInternationalPrefix, the number the agent dials from a contact's
    /// phone, run from the copy of the add-in's assembly that Mono can load (WithoutWpfFields).
    /// </summary>
    public class InternationalPrefixTests
    {
        private static readonly object viewModel = FormatterServices.GetUninitializedObject(WithoutWpfFields.AddIn.GetType("Quavanor.RightNow.Cti.ApplicationViewModel"));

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
