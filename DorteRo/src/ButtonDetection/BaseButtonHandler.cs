using System;

namespace DorteRo.ButtonDetection
{
    /// <summary>
    /// Dispose releases the native driver through Dispose(bool); the finalizer does so only for a
    /// handler that was never disposed.
    /// </summary>
    internal abstract class BaseButtonHandler : IButtonHandler
    {
        public abstract bool IsButtonPressed();

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        ~BaseButtonHandler()
        {
            Dispose(false);
        }

        protected abstract void Dispose(bool disposing);
    }

}
