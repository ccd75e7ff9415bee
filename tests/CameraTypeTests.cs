/*
 * Checks that CameraType maps each Firefly model name to its type number and its list of
 * resolutions, and that an unrecognized name maps to neither.
 */
using System.Collections.Generic;
using CameraLibrary;
using Xunit;

namespace Tests
{
    public class CameraTypeTests
    {
        /// <summary>
        /// Each row gives the name, the expected typeNum, the number of resolutions and the last,
        /// largest one; the ultra model, for example, has 7 resolutions, from 640x480 up to
        /// 2592x1944.
        /// </summary>
        public static IEnumerable<object[]> Cameras()
        {
            yield return new object[] { Constants.FIREFLY_WIRELESS_MICROSCOPE, 0, 2, "720x480" };
            yield return new object[] { Constants.FIREFLY_MICROSCOPE, 1, 3, "1280x1024" };
            yield return new object[] { Constants.FIREFLY_HIGH_RESOLUTION_MICROSCOPE, 2, 3, "1600x1200" };
            yield return new object[] { Constants.FIREFLY_ULTRA_RESOLUTION_MICROSCOPE, 3, 7, "2592x1944" };
            yield return new object[] { Constants.FIREFLY_4K_RESOLUTION_MICROSCOPE, 4, 6, "3264x2448" };
        }

        [Theory]
        [MemberData(nameof(Cameras))]
        public void CameraNameGivesItsModelAndResolutions(string name, int typeNum, int count, string largest)
        {
            var camera = new CameraType(name);

            Assert.Equal(typeNum, camera.typeNum);
            Assert.Equal(count, camera.resolutions.Count);
            Assert.Equal("640x480", camera.resolutions[0]);
            Assert.Equal(largest, camera.resolutions[count - 1]);
        }

        [Fact]
        public void UnknownNameGivesNoModelAndNoResolutions()
        {
            var camera = new CameraType("Firefly Camera 2");

            // typeNum 0 is also the wireless model's number, so only the empty list marks the name
            // as unknown.
            Assert.Equal(0, camera.typeNum);
            Assert.Empty(camera.resolutions);
        }
    }
}
