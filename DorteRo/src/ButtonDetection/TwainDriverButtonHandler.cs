/*
 * Binds the native library named by Constants.TwainDllName to the button handler contract. The
 * constructor starts detection, IsButtonPressed polls the library on each call, and Dispose stops
 * detection.
 */
using System.Runtime.InteropServices;
using DorteRo.Common;

namespace DorteRo.ButtonDetection
{
    internal sealed class TwainDriverButtonHandler : BaseButtonHandler
    {
        [DllImport(Constants.TwainDllName, EntryPoint = "InitButtonDetection")]
        private static extern void InitButtonDetection();

        [DllImport(Constants.TwainDllName, EntryPoint = "DeinitButtonDetection")]
        private static extern void DeinitButtonDetection();

        /// <summary>
        /// Named IsButtonPress because a static IsButtonPressed() would share the signature of the
        /// overriding method and fail to compile.
        /// </summary>
        [DllImport(Constants.TwainDllName, EntryPoint = "IsButtonPressed")]
        private static extern bool IsButtonPress();

        public TwainDriverButtonHandler()
        {
            InitButtonDetection();
        }

        public override bool IsButtonPressed()
        {
            return IsButtonPress();
        }

        protected override void Dispose(bool disposing)
        {
            DeinitButtonDetection();
        }
    }

}
