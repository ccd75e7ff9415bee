/*
 * Checks that Resources.ButtonModeOption2 returns its exact stored text.
 */
using DorteRo.Properties;
using Xunit;

namespace Tests
{
    public class ResourcesTests
    {
        [Fact]
        public void PropertyReturnsItsText()
        {
            Assert.Equal("5MP - 1944 x 2592", Resources.ButtonModeOption2);
        }
    }
}
