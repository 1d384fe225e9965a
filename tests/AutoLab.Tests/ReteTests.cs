using Xunit;

namespace AutoLab.Tests
{
    public class ReteTests
    {
        [Fact]
        public void Prova()
        {
            var r = new ReteAperta();
            r.addMacchina(new MMs(2, 5, 1));
            Assert.Equal(2, r.Xr, 10);
        }
    }
}
