/*
 * Turns a camera display name into a camera type. The constructor compares the name with the five
 * camera-name strings in Constants, stores the matching numeric type code, and fills the
 * resolutions list with that model's "WIDTHxHEIGHT" strings in ascending width order. The products
 * list is created empty, and nothing here adds to it. A name matching none of the five leaves
 * typeNum at 0 and resolutions empty.
 */
using System;
using System.Collections.Generic;

namespace CameraLibrary
{
    [Serializable]
    public class CameraType
    {
        /// <summary>
        /// Values are implicit, 0 to 4 in declaration order, so moving a member changes the typeNum
        /// every camera stores; Firefly Camera gets kCameraType13MP, which is 1.
        /// </summary>
        private enum CameraTypes
        {
            kCameraTypeWireless,
            kCameraType13MP,
            kCameraType2MP,
            kCameraType5MP,
            kCameraType4K
        }

        public string name { get; set; }
        /// <summary>
        /// Holds the CameraTypes value cast to int because the enum is private; for example, the 4K
        /// camera stores 4. Its default of 0 equals kCameraTypeWireless.
        /// </summary>
        public int typeNum { get; set; }
        public List<string> resolutions { get; set; }
        public List<Product> products { get; set; }

        public CameraType(string camName)
        {
            name = camName;
            products = new List<Product>();
            resolutions = new List<string>();

            // String == compares contents, case-sensitively; the branches exclude each other
            // because the five names differ.
            if (name == Constants.FIREFLY_MICROSCOPE)
            {
                typeNum = (int)CameraTypes.kCameraType13MP;
                resolutions.Add("640x480");
                resolutions.Add("800x600");
                resolutions.Add("1280x1024");
            }
            else if (name == Constants.FIREFLY_HIGH_RESOLUTION_MICROSCOPE)
            {
                typeNum = (int)CameraTypes.kCameraType2MP;
                resolutions.Add("640x480");
                resolutions.Add("1280x1024");
                resolutions.Add("1600x1200");
            }
            else if (name == Constants.FIREFLY_ULTRA_RESOLUTION_MICROSCOPE)
            {
                typeNum = (int)CameraTypes.kCameraType5MP;
                resolutions.Add("640x480");
                resolutions.Add("800x600");
                resolutions.Add("1280x1024");
                resolutions.Add("1600x1200");
                resolutions.Add("1920x1080");
                resolutions.Add("2048x1536");
                resolutions.Add("2592x1944");
            }
            else if (name == Constants.FIREFLY_WIRELESS_MICROSCOPE)
            {
                typeNum = (int)CameraTypes.kCameraTypeWireless;
                resolutions.Add("640x480");
                resolutions.Add("720x480");
            }
            else if (name == Constants.FIREFLY_4K_RESOLUTION_MICROSCOPE)
            {
                typeNum = (int)CameraTypes.kCameraType4K;
                resolutions.Add("640x480");
                resolutions.Add("800x600");
                resolutions.Add("1280x720");
                resolutions.Add("1920x1080");
                resolutions.Add("2592x1944");
                resolutions.Add("3264x2448");
            }
        }
    }
}
