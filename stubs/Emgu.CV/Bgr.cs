// Stand-in for Emgu.CV.Structure.Bgr (OpenCV wrapper, not served here): a 3-channel blue-green-red colour.
namespace Emgu.CV.Structure;

public struct Bgr : IColor
{
    public int Dimension => 3;
}
