/*
 * Holds the fixed strings the library compares against: five camera display names, and for each
 * product a display name and an ID made of "product_" plus two digits. CameraType matches the
 * camera names exactly to choose a type code and its resolutions. A product's name field and ID
 * field share a stem, with the ID field adding _ID. These are public static fields rather than
 * const or readonly, so any code can reassign them, and CameraType reads whatever value a name
 * field holds when it is constructed.
 */
using System;

namespace CameraLibrary
{
    [Serializable]
    public static class Constants
    {
        /// <summary>
        /// These five values must stay distinct, since CameraType tests them in order and the first
        /// equal one wins; changing a value changes which names are recognised.
        /// </summary>
        public static String FIREFLY_WIRELESS_MICROSCOPE = "Firefly Wireless Camera";
        public static String FIREFLY_MICROSCOPE = "Firefly Camera";
        public static String FIREFLY_HIGH_RESOLUTION_MICROSCOPE = "Firefly High Resolution Camera";
        public static String FIREFLY_ULTRA_RESOLUTION_MICROSCOPE = "Firefly Ultra Resolution Camera";
        public static String FIREFLY_4K_RESOLUTION_MICROSCOPE = "Firefly 4K Resolution Camera";

        // Product Names
        public static String WIRELESS_USB_DIGITAL_MICROSCOPE_GT600 = "Wireless USB Digital Microscope GT600";
        /// <summary>
        /// All product names are distinct. The DE608 name field is spelled USB_Exam_CAMERA_DE608
        /// while its ID field is USB_EXAM_CAMERA_DE608_ID, so a search by the upper-case stem
        /// misses the name.
        /// </summary>
        public static String WIRELESS_POLARIZING_DIGITAL_MICROSCOPE_GT620 = "Wireless Polarizing Digital Microscope GT620";
        public static String WIRELESS_POLARIZIN_DERMATOSCOPE_DE350 = "Wireless Polarizing Dermatoscope DE350";
        public static String WIRELESS_DIGITAL_VIDEO_OTOSCOPE_DE550_DE551 = "Wireless Digital Video Otoscope DE550/DE551";
        public static String WIRELESS_ENDOSCOPE_DE1250 = "Wireless Endoscope Camera DE1250";
        public static String DIGITAL_VIDEO_OTOSCOPE_DE500_DE501 = "Digital Video Otoscope DE500/DE501";
        public static String DIGITAL_IRIS_SCOPE_DE400 = "Digital Iris Scope DE400";
        public static String UV_MICROSCOPE_GT700 = "UV Microscope GT700";
        public static String USB_DIGITAL_MICROSCOPE_GT800 = "USB Digital Microscope GT800";
        public static String USB_POLARIZING_DIGITAL_MICROSCOPE_GT820 = "USB Polarizing Digital Microscope GT820";
        public static String POLARIZING_DERMATOSCOPE_DE300 = "Polarizing Dermatoscope DE300";
        public static String DIGITAL_TRICHOSCOPE_DE330T = "Digital Trichoscope DE330T";
        public static String USB_DIGITAL_MICROSCOPE_GT805 = "5MP USB Digital Microscope GT805";
        public static String POLARIZING_DIGITAL_MICROSCOPE_GT825 = "5MP Polarizing Digital Microscope GT825";
        public static String USB_BORESCOPE_CAMERA_GT405 = "5MP USB Borescope Camera GT405";
        public static String USB_EXAM_CAMERA_DE605 = "5MP USB Exam Camera DE605";
        public static String USB_DERMATOSCOPE_DE308 = "DE308 Dermatoscope";
        public static String USB_TRICHOSCOPE_DE334T = "DE334T Trichoscope";
        public static String USB_IRIS_SCOPE_DE408 = "DE408 Iris Scope";
        public static String USB_OTOSCOPE_DE508 = "DE508 Otoscope";
        public static String USB_Exam_CAMERA_DE608 = "DE608 General Exam Camera";

        // Product IDs
        public static String WIRELESS_USB_DIGITAL_MICROSCOPE_GT600_ID = "product_00";
        /// <summary>
        /// IDs are unique and fall into blocks 00–04, 10–11, 20–24 and 30–38, with gaps between
        /// blocks, so the number after "product_" is not a position in the product list; for
        /// example, GT800 is product_21 although it is the ninth product.
        /// </summary>
        public static String WIRELESS_POLARIZING_DIGITAL_MICROSCOPE_GT620_ID = "product_01";
        public static String WIRELESS_POLARIZIN_DERMATOSCOPE_DE350_ID = "product_02";
        public static String WIRELESS_DIGITAL_VIDEO_OTOSCOPE_DE550_DE551_ID = "product_03";
        public static String WIRELESS_ENDOSCOPE_DE1250_ID = "product_04";
        public static String DIGITAL_VIDEO_OTOSCOPE_DE500_DE501_ID = "product_10";
        public static String DIGITAL_IRIS_SCOPE_DE400_ID = "product_11";
        public static String UV_MICROSCOPE_GT700_ID = "product_20";
        public static String USB_DIGITAL_MICROSCOPE_GT800_ID = "product_21";
        public static String USB_POLARIZING_DIGITAL_MICROSCOPE_GT820_ID = "product_22";
        public static String POLARIZING_DERMATOSCOPE_DE300_ID = "product_23";
        public static String DIGITAL_TRICHOSCOPE_DE330T_ID = "product_24";
        public static String USB_DIGITAL_MICROSCOPE_GT805_ID = "product_30";
        public static String POLARIZING_DIGITAL_MICROSCOPE_GT825_ID = "product_31";
        public static String USB_BORESCOPE_CAMERA_GT405_ID = "product_32";
        public static String USB_EXAM_CAMERA_DE605_ID = "product_33";
        public static String USB_DERMATOSCOPE_DE308_ID = "product_34";
        public static String USB_TRICHOSCOPE_DE334T_ID = "product_35";
        public static String USB_IRIS_SCOPE_DE408_ID = "product_36";
        public static String USB_OTOSCOPE_DE508_ID = "product_37";
        /// <summary>
        /// Within each block the IDs rise by one in the same order as the product names above,
        /// ending here at product_38 for the DE608 camera.
        /// </summary>
        public static String USB_EXAM_CAMERA_DE608_ID = "product_38";
    }
}
