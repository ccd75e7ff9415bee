/*
 * Drives SampleGrabberCallback as DirectShow would, calling BufferCB with a pointer to encoded
 * image bytes, and captures what reaches its frame action. The first bitmap completes a
 * TaskCompletionSource, and TrySetResult lets any later frame pass without throwing.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Runtime.InteropServices;
using System.Threading.Tasks;
using DorteRo;
using Xunit;

namespace Tests
{
    public class SampleGrabberCallbackTests
    {
        private readonly TaskCompletionSource<Bitmap> frame = new TaskCompletionSource<Bitmap>();
        private readonly SampleGrabberCallback grabber;

        public SampleGrabberCallbackTests()
        {
            grabber = new SampleGrabberCallback(bitmap => frame.TrySetResult(bitmap));
        }

        private static byte[] RedJpeg()
        {
            using (var image = new Bitmap(64, 48))
            using (var stream = new MemoryStream())
            {
                using (var graphics = Graphics.FromImage(image))
                {
                    graphics.Clear(Color.Red);
                }
                image.Save(stream, ImageFormat.Jpeg);
                return stream.ToArray();
            }
        }

        private int HandOver(byte[] bytes, int length)
        {
            // Pinning keeps the array from moving while BufferCB reads it through the raw pointer;
            // the finally releases the pin even if BufferCB throws.
            var handle = GCHandle.Alloc(bytes, GCHandleType.Pinned);
            try
            {
                return grabber.BufferCB(0, handle.AddrOfPinnedObject(), length);
            }
            finally
            {
                handle.Free();
            }
        }

        private bool FrameCame()
        {
            // The one-second wait allows for a frame action that runs after BufferCB returns;
            // false means no frame came in that time.
            return frame.Task.Wait(TimeSpan.FromSeconds(1));
        }

        [Fact]
        public async Task JpegBufferReachesTheFrameActionAsBitmap()
        {
            byte[] jpeg = RedJpeg();

            Assert.Equal(0, HandOver(jpeg, jpeg.Length));

            Assert.True(FrameCame());
            using (var bitmap = await frame.Task)
            {
                Assert.Equal(new Size(64, 48), bitmap.Size);
                // JPEG is lossy, so the red channel is checked against a margin rather than for
                // exactly 255.
                Assert.True(bitmap.GetPixel(10, 10).R > 200);
            }
        }

        [Fact]
        public void BytesThatAreNoImageAreSkipped()
        {
            HandOver(new byte[] { 1, 2, 3, 4, 5, 6, 7, 8 }, 8);

            Assert.False(FrameCame());
        }

        [Fact]
        public void EmptyBufferOrStoppedGrabberGivesNoFrame()
        {
            byte[] jpeg = RedJpeg();

            // A null pointer, a zero length and a stopped grabber each still return 0 but deliver
            // no frame.
            Assert.Equal(0, grabber.BufferCB(0, IntPtr.Zero, jpeg.Length));
            Assert.Equal(0, HandOver(jpeg, 0));
            grabber.Stop();
            Assert.Equal(0, HandOver(jpeg, jpeg.Length));

            Assert.False(FrameCame());
        }
    }
}
