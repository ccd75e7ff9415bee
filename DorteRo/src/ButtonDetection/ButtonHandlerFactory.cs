/*
 * Maps a DriverType to a freshly built native button handler, which starts its library's detection
 * as it is constructed; the caller owns the returned handler.
 */
using System;

namespace DorteRo.ButtonDetection
{

    internal class ButtonHandlerFactory
    {
        public IButtonHandler GetHandlerByDriverType(DriverType driverType)
        {
            switch (driverType)
            {
                case DriverType.Bda: return new BdaDriverButtonHandler();
                case DriverType.Twain: return new TwainDriverButtonHandler();
                // Any value outside the two enum members lands here, for example (DriverType)5.
                default: throw new ArgumentException(string.Format("Invalid driver type provided {0}", driverType));
            }
        }
    }

}
