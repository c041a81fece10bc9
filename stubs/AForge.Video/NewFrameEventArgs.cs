// Stand-in for AForge.Video.NewFrameEventArgs and NewFrameEventHandler (a camera library not served here).
using System.Drawing;

namespace AForge.Video;

public delegate void NewFrameEventHandler(object sender, NewFrameEventArgs eventArgs);

public class NewFrameEventArgs : EventArgs
{
    public NewFrameEventArgs(Bitmap frame)
    {
        Frame = frame;
    }

    public Bitmap Frame { get; }
}
