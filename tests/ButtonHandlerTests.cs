/*
 * Checks the button handlers of both driver types against one press file, whose unique temporary
 * path the constructor publishes in SNAP_BUTTON_PRESS_FILE before any handler is made. xUnit
 * builds a new instance of the class for each test, so each test has its own path.
 */
using System;
using System.IO;
using DorteRo.ButtonDetection;
using Xunit;

namespace Tests
{
    /// <summary>
    /// Presses the snap button through the driver stand-ins' press file (stubs/SnapButton).
    /// </summary>
    public class ButtonHandlerTests : IDisposable
    {
        private readonly string pressFile = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
        private readonly ButtonHandlerFactory factory = new ButtonHandlerFactory();

        public ButtonHandlerTests()
        {
            Environment.SetEnvironmentVariable("SNAP_BUTTON_PRESS_FILE", pressFile);
        }

        public void Dispose()
        {
            // File.Delete does not throw when the file is missing, so tests that never press still
            // clean up.
            File.Delete(pressFile);
        }

        private IButtonHandler HandlerFor(string driverType)
        {
            return factory.GetHandlerByDriverType((DriverType)Enum.Parse(typeof(DriverType), driverType));
        }

        private void Press()
        {
            File.WriteAllText(pressFile, "");
        }

        [Theory]
        [InlineData("Bda")]
        [InlineData("Twain")]
        public void HandlerReportsAPressOnce(string driverType)
        {
            using (var handler = HandlerFor(driverType))
            {
                Press();

                Assert.True(handler.IsButtonPressed());
                // A press is reported only once: the second call, with no new Press, must return
                // false.
                Assert.False(handler.IsButtonPressed());
            }
        }

        [Theory]
        [InlineData("Bda")]
        [InlineData("Twain")]
        public void DisposingAHandlerReleasesItsDriver(string driverType)
        {
            var handler = HandlerFor(driverType);
            handler.Dispose();
            Press();

            // A press made after Dispose must go unseen, because the disposed handler has released
            // its driver.
            Assert.False(handler.IsButtonPressed());
        }

        [Fact]
        public void DriverTypeOutsideTheEnumThrows()
        {
            // Casting 7 gives a DriverType value with no named member; the factory must reject it
            // with an ArgumentException whose message contains the value.
            var ex = Assert.Throws<ArgumentException>(() => factory.GetHandlerByDriverType((DriverType)7));

            Assert.Contains("7", ex.Message);
        }
    }
}
