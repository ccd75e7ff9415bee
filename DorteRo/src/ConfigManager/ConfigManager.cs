/*
 * Holds display strings for the supported cameras and products, and a product ID string paired
 * with each product name. Camera names are instance fields, while product names and IDs are
 * static, so they can be read without creating a ConfigManager. CameraProperties is a small holder
 * for one camera name.
 */
namespace DorteRo.ConfigManager
{
    public class ConfigManager
    {
        //Camera Registry Name

        public string FIREFLY_WIRELESS_MICROSCOPE = "Firefly Wireless Camera";
        /// <summary>
        /// These are instance fields and not read-only, so each ConfigManager carries its own copy,
        /// and code holding an instance can replace a value.
        /// </summary>
        public string FIREFLY_MICROSCOPE = "Firefly Camera";
        public string FIREFLY_HIGH_RESOLUTION_MICROSCOPE = "Firefly High Resolution Camera";
        public string FIREFLY_ULTRA_RESOLUTION_MICROSCOPE = "Firefly Ultra Resolution Camera";

        //Product Name
        public static string WIRELESS_USB_DIGITAL_MICROSCOPE_GT600 = "Wireless USB Digital Microscope GT600";
        /// <summary>
        /// Static and writable, so a reassignment is seen by every reader in the process. Each name
        /// has a matching field below with the same prefix and an _ID suffix.
        /// </summary>
        public static string WIRELESS_POLARIZING_DIGITAL_MICROSCOPE_GT620 = "Wireless Polarizing Digital Microscope GT620";
        public static string WIRELESS_POLARIZIN_DERMATOSCOPE_DE350 = "Wireless Polarizing Dermatoscope DE350";
        public static string WIRELESS_DIGITAL_VIDEO_OTOSCOPE_DE550_DE551 = "Wireless Digital Video Otoscope DE550/DE551";
        public static string WIRELESS_ENDOSCOPE_DE1250 = "Wireless Endoscope Camera DE1250";
        public static string DIGITAL_VIDEO_OTOSCOPE_DE500_DE501 = "Digital Video Otoscope DE500/DE501";
        public static string DIGITAL_IRIS_SCOPE_DE400 = "Digital Iris Scope DE400";
        public static string UV_MICROSCOPE_GT700 = "UV Microscope GT700";
        public static string USB_DIGITAL_MICROSCOPE_GT800 = "USB Digital Microscope GT800";
        public static string USB_POLARIZING_DIGITAL_MICROSCOPE_GT820 = "USB Polarizing Digital Microscope GT820";
        public static string DIGITAL_U_V_POLARIZING_MICROSCOPE_GT830 = "Digital U/V Polarizing Microscope GT830";
        public static string POLARIZING_DERMATOSCOPE_DE300 = "Polarizing Dermatoscope DE300";
        public static string DIGITAL_TRICHOSCOPE_DE330T = "Digital Trichoscope DE330T";
        public static string USB_DIGITAL_MICROSCOPE_GT805 = "5MP USB Digital Microscope GT805";
        public static string POLARIZING_DIGITAL_MICROSCOPE_GT825 = "5MP Polarizing Digital Microscope GT825";
        public static string USB_BORESCOPE_CAMERA_GT405 = "5MP USB Borescope Camera GT405";
        public static string USB_EXAM_CAMERA_DE605 = "5MP USB Exam Camera DE605";
        
        //ProductId
        public static string WIRELESS_USB_DIGITAL_MICROSCOPE_GT600_ID = "product_00";
        /// <summary>
        /// IDs come in blocks of ten: the five wireless models take product_00 to product_04,
        /// DE500/DE501 and DE400 take 10 and 11, GT700 through DE330T take 20 to 25, and the 5MP
        /// models take 30 to 33, so the numbers are not contiguous.
        /// </summary>
        public static string WIRELESS_POLARIZING_DIGITAL_MICROSCOPE_GT620_ID = "product_01";
        public static string WIRELESS_POLARIZIN_DERMATOSCOPE_DE350_ID = "product_02";
        public static string WIRELESS_DIGITAL_VIDEO_OTOSCOPE_DE550_DE551_ID = "product_03";
        public static string WIRELESS_ENDOSCOPE_DE1250_ID = "product_04";
        public static string DIGITAL_VIDEO_OTOSCOPE_DE500_DE501_ID = "product_10";
        public static string DIGITAL_IRIS_SCOPE_DE400_ID = "product_11";
        public static string UV_MICROSCOPE_GT700_ID = "product_20";
        public static string USB_DIGITAL_MICROSCOPE_GT800_ID = "product_21";
        public static string USB_POLARIZING_DIGITAL_MICROSCOPE_GT820_ID = "product_22";
        public static string DIGITAL_U_V_POLARIZING_MICROSCOPE_GT830_ID = "product_23";
        public static string POLARIZING_DERMATOSCOPE_DE300_ID = "product_24";
        public static string DIGITAL_TRICHOSCOPE_DE330T_ID = "product_25";
        public static string USB_DIGITAL_MICROSCOPE_GT805_ID = "product_30";
        public static string POLARIZING_DIGITAL_MICROSCOPE_GT825_ID = "product_31";
        public static string USB_BORESCOPE_CAMERA_GT405_ID = "product_32";
        public static string USB_EXAM_CAMERA_DE605_ID = "product_33";
    }

    /// <summary>
    /// Carries one camera name, set in the constructor and stored as given, null included; the
    /// public setter lets it be changed later.
    /// </summary>
    internal class CameraProperties
    {
        public string name
        {
            get; set;
        }
        public CameraProperties(string name) { this.name = name; }
    }
}
