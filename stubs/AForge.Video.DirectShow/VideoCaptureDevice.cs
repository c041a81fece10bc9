// Stand-in for AForge.Video.DirectShow.VideoCaptureDevice and VideoCapabilities (a camera device
// library not served here): a device opened here reports no capabilities and sends no frames.
using System.Drawing;

namespace AForge.Video.DirectShow;

public class VideoCaptureDevice
{
    public VideoCaptureDevice(string deviceMoniker)
    {
    }

    public VideoCapabilities[] VideoCapabilities { get; } = [];

    public VideoCapabilities? VideoResolution { get; set; }

    public event NewFrameEventHandler? NewFrame;

    public void Start()
    {
    }

    public void SignalToStop()
    {
    }
}

public class VideoCapabilities
{
    public VideoCapabilities(Size frameSize)
    {
        FrameSize = frameSize;
    }

    public Size FrameSize { get; }
}
