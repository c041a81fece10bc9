namespace Torvevel.Desktop.Hosting;

/// <summary>
/// A window that, while MinimizeOnClose is set, is minimized instead of closed.
/// </summary>
public interface IMinimizeOnCloseWindow
{
    bool MinimizeOnClose { get; set; }
}
