using System;
using System.IO;
using System.Runtime.InteropServices;
using System.Threading;
using DorteRo.ButtonDetection;

namespace DorteRo
{
    /// <summary>
    /// Starts DorteRo without a window: DorteRo.exe &lt;Bda|Twain&gt; &lt;image file&gt;... hands each
    /// file to the sample grabber callback as one camera frame, as DirectShow would, then polls the
    /// snap button.
    /// </summary>
    internal static class Program
    {
        private static int Main(string[] args)
        {
            if (args.Length == 0)
            {
                Console.Error.WriteLine("Usage: DorteRo.exe <Bda|Twain> <image file>...");
                return 2;
            }
            IButtonHandler handler;
            try
            {
                var driverType = (DriverType)Enum.Parse(typeof(DriverType), args[0]);
                handler = new ButtonHandlerFactory().GetHandlerByDriverType(driverType);
            }
            catch (ArgumentException ex)
            {
                Console.Error.WriteLine(ex.Message);
                return 1;
            }
            using (handler)
            using (var frameArrived = new AutoResetEvent(false))
            {
                var grabber = new SampleGrabberCallback(frame =>
                {
                    Console.WriteLine("Frame {0} x {1}", frame.Width, frame.Height);
                    frame.Dispose();
                    frameArrived.Set();
                });
                for (int i = 1; i < args.Length; i++)
                {
                    byte[] bytes = File.ReadAllBytes(args[i]);
                    IntPtr buffer = Marshal.AllocHGlobal(bytes.Length);
                    Marshal.Copy(bytes, 0, buffer, bytes.Length);
                    grabber.BufferCB(0, buffer, bytes.Length);
                    Marshal.FreeHGlobal(buffer);
                    frameArrived.WaitOne(TimeSpan.FromSeconds(2));
                    // Frames come a tenth of a second apart, as from a camera: the callback drops one
                    // that comes while it still holds the frame before.
                    Thread.Sleep(100);
                    Console.WriteLine("Snap button pressed: {0}", handler.IsButtonPressed());
                }
                grabber.Stop();
            }
            return 0;
        }
    }
}
