using System.Windows;

namespace Torvevel.Desktop.Hosting;

/// <summary>
/// How a window is shown. The defaults leave the window's own size and center it on the screen.
/// </summary>
public class ShowWindowOptions
{
    public bool Fullscreen { get; set; }

    public bool ShowMaximized { get; set; }

    public WindowStartupLocation StartupLocation { get; set; } = WindowStartupLocation.CenterScreen;

    /// <summary>
    /// NaN keeps the window's own width.
    /// </summary>
    public double Width { get; set; } = double.NaN;

    /// <summary>
    /// NaN keeps the window's own height.
    /// </summary>
    public double Height { get; set; } = double.NaN;
}
