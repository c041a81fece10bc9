// Stand-in for Emgu.CV.Structure.Bgr (OpenCV wrapper, not served here): a 3-channel blue-green-red colour.
namespace Emgu.CV.Structure;

public struct Bgr : IColor
{
    public double Blue { get; set; }

    public double Green { get; set; }

    public double Red { get; set; }

    public int Dimension => 3;
}
