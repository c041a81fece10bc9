// Stand-in for QRCoder.Xaml.XamlQRCode (its package is not served; QRCoder is): draws the QR code's
// module matrix, quiet zone included, as a DrawingImage with dark modules on a light background.
using System.Windows;
using System.Windows.Media;

namespace QRCoder.Xaml;

public class XamlQRCode : AbstractQRCode
{
    public XamlQRCode(QRCodeData data) : base(data)
    {
    }

    public DrawingImage GetGraphic(int pixelsPerModule)
    {
        var modules = QrCodeData.ModuleMatrix;
        var size = modules.Count * pixelsPerModule;

        var dark = new GeometryGroup { FillRule = FillRule.Nonzero };
        for (var y = 0; y < modules.Count; y++)
        {
            for (var x = 0; x < modules[y].Count; x++)
            {
                if (modules[y][x])
                    dark.Children.Add(new RectangleGeometry(new Rect(x * pixelsPerModule, y * pixelsPerModule, pixelsPerModule, pixelsPerModule)));
            }
        }

        var drawing = new DrawingGroup();
        drawing.Children.Add(new GeometryDrawing(Brushes.White, null, new RectangleGeometry(new Rect(0, 0, size, size))));
        drawing.Children.Add(new GeometryDrawing(Brushes.Black, null, dark));

        var image = new DrawingImage(drawing);
        image.Freeze();
        return image;
    }
}
