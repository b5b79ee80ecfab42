using Xunit;
namespace Tests.TorviLin
{
    public class SmokeTests
    {
        [Fact]
        public void Runs() { Assert.True(true); }
    }
}
