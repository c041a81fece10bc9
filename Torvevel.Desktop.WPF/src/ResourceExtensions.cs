using System.Windows.Media;
using System.Windows.Media.Imaging;

namespace Torvevel.Desktop.WPF;

public static class ResourceExtensions
{
    /// <summary>
    /// Loads an image built into the application as a Resource, by its path in the project
    /// (e.g. "Resources/Image.png").
    /// </summary>
    public static ImageSource LoadBitmapFromResource(string path)
    {
        var image = new BitmapImage(new Uri("pack://application:,,,/" + path.TrimStart('/'), UriKind.Absolute));
        image.Freeze();
        return image;
    }
}
