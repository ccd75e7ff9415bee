/*
 * Binds the native library named by Constants.BdaDllName to the button handler contract. The
 * constructor initialises the button, IsButtonPressed asks the library on each call, and Dispose
 * releases it.
 */
using System.Runtime.InteropServices;
using DorteRo.Common;

namespace DorteRo.ButtonDetection
{
    internal sealed class BdaDriverButtonHandler : BaseButtonHandler
    {
        [DllImport(Constants.BdaDllName, EntryPoint = "InitButton")]
        private static extern bool InitButton();

        [DllImport(Constants.BdaDllName, EntryPoint = "IsButtonpress")]
        private static extern bool IsButtonPress();

        [DllImport(Constants.BdaDllName, EntryPoint = "ReleaseButton")]
        private static extern bool ReleaseButton();

        public BdaDriverButtonHandler()
        {       
            // The bool result is discarded, so a failed initialisation is not reported here.
            InitButton();
        }

        public override bool IsButtonPressed()
        {
            return IsButtonPress();
        }

        protected override void Dispose(bool disposing)
        {
            ReleaseButton();
        }
    }

}
