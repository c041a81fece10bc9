// Stand-in for Emgu.CV.Image<TColor, TDepth>, IColor and MIplImage (OpenCV wrapper, not served
// here): an image whose pixels sit in a pinned buffer, rows padded to 4 bytes as in OpenCV.
using System.Runtime.InteropServices;

namespace Emgu.CV;

public interface IColor
{
    int Dimension { get; }
}

/// <summary>
/// The header fields of an image: where its pixels are, how many bytes they take and the bytes per row.
/// </summary>
public struct MIplImage
{
    public IntPtr ImageData;
    public int ImageSize;
    public int WidthStep;
}

public class Image<TColor, TDepth> : IDisposable where TColor : struct, IColor where TDepth : unmanaged
{
    private readonly byte[] _data;

    public Image(int width, int height)
    {
        Width = width;
        Height = height;
        WidthStep = (width * new TColor().Dimension * Marshal.SizeOf<TDepth>() + 3) & ~3;
        _data = GC.AllocateArray<byte>(WidthStep * height, pinned: true);
    }

    public int Width { get; }

    public int Height { get; }

    public int WidthStep { get; }

    public byte[] Bytes => _data;

    public MIplImage MIplImage => new()
    {
        ImageData = Marshal.UnsafeAddrOfPinnedArrayElement(_data, 0),
        ImageSize = _data.Length,
        WidthStep = WidthStep
    };

    // The pixels sit in a managed array that the collector frees, so disposing has nothing to release here.
    public void Dispose()
    {
    }
}
