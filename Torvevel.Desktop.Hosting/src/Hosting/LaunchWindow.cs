namespace Torvevel.Desktop.Hosting;

/// <summary>
/// The window a program shows at startup, and how.
/// </summary>
public record LaunchWindow(Type WindowType, ShowWindowOptions? Options);
