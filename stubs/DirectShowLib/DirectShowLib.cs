// Stand-in for DirectShowLib, the managed interfaces of Windows' DirectShow, which NuGet does not
// serve: only the two interfaces that this project uses. Nothing here talks to DirectShow; the
// program itself hands frame buffers to its ISampleGrabberCB.
using System;

namespace DirectShowLib
{
    /// <summary>
    /// A media sample that DirectShow hands to SampleCB; the project reads none of it.
    /// </summary>
    public interface IMediaSample
    {
    }

    /// <summary>
    /// The sample grabber's callback, called once for each frame that passes the grabber.
    /// </summary>
    public interface ISampleGrabberCB
    {
        int SampleCB(double SampleTime, IMediaSample pSample);
        int BufferCB(double SampleTime, IntPtr pBuffer, int BufferLen);
    }
}
