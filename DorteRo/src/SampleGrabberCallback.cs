/*
 * Receives DirectShow sample grabber frames through BufferCB, copies each native buffer and
 * decodes it on a pool thread into a Bitmap for the supplied callback. A one-slot semaphore tried
 * with zero wait lets one frame decode at a time; frames arriving meanwhile are dropped, not
 * queued.
 */
using System;
using System.Drawing;
using System.IO;
using System.Runtime.InteropServices;
using System.Threading;
using System.Threading.Tasks;
using DirectShowLib;

namespace DorteRo
{
    public class SampleGrabberCallback : ISampleGrabberCB
    {
        private readonly Action<Bitmap> _processFrame;
        public void Stop()
        {
            running = false;
        }
        /// <summary>
        /// Volatile so a Stop call from another thread is seen by the grabber thread on its next
        /// callback; decodes already started still finish.
        /// </summary>
        private volatile bool running = true;
        private readonly SemaphoreSlim semaphore = new SemaphoreSlim(1);

        public SampleGrabberCallback(Action<Bitmap> processFrame)
        {
            _processFrame = processFrame;
        }

        public int SampleCB(double SampleTime, IMediaSample pSample) => 0;

        public int BufferCB(double SampleTime, IntPtr pBuffer, int BufferLen)
        {
            if (!running || BufferLen <= 0 || pBuffer == IntPtr.Zero)
                return 0;

            // The copy is needed because the native buffer belongs to the grabber and the decode
            // runs later on another thread.
            byte[] buffer = new byte[BufferLen];
            Marshal.Copy(pBuffer, buffer, 0, BufferLen);

            Task.Run(async () =>
            {
                // A zero timeout returns false at once while another frame holds the slot, so this
                // frame is skipped.
                if (await semaphore.WaitAsync(0))
                {
                    try
                    {
                        using (var ms = new MemoryStream(buffer))
                        using (var bitmap = new Bitmap(ms))
                        {
                            // The copy is drawn from the decoded pixels, so it is independent of the
                            // stream disposed just after, and the receiver owns it.
                            _processFrame?.Invoke(new Bitmap(bitmap));
                        }
                    }
                    catch (OutOfMemoryException)
                    {
                        Console.WriteLine("Skipped frame (likely corrupt MJPEG data).");
                    }
                    catch (ArgumentException ex)
                    {
                        Console.WriteLine("Skipped invalid frame: " + ex.Message);
                    }
                    catch (Exception ex)
                    {
                        Console.WriteLine("Frame processing failed: " + ex.Message);
                    }
                    finally
                    {
                        // Released in finally so a failed decode cannot keep the slot and block
                        // every later frame.
                        semaphore.Release();
                    }
                }
            });

            return 0;
        }
    }

}
