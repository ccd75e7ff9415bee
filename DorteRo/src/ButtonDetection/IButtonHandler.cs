/*
 * Declares the driver kinds and the disposable polling contract the button handlers implement.
 */
using System;

namespace DorteRo.ButtonDetection
{
    internal enum DriverType
    {
        Bda,
        Twain
    }

    internal interface IButtonHandler : IDisposable
    {
        bool IsButtonPressed();
    }

}
