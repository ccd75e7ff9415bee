/*
 * File names of the two native libraries the button handlers import from.
 */
namespace DorteRo.Common
{
    internal static class Constants
    {
        public const string BdaDllName = "SnapDll.dll";
        public const string TwainDllName = "SnapButtonWireless.dll";
    }

}
