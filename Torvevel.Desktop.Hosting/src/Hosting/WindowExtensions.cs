/*
 * Sets a window up from ShowWindowOptions before it is first shown: its size, startup location,
 * and maximized or fullscreen state, plus a Closing handler for minimize-on-close windows.
 */
using System.Windows;

namespace Torvevel.Desktop.Hosting;

public static class WindowExtensions
{
    /// <summary>
    /// Applies the options to a window before it is shown, and minimizes an
    /// <see cref="IMinimizeOnCloseWindow"/> instead of closing it while it asks so.
    /// </summary>
    public static void ApplyShowWindowOptions(this Window window, ShowWindowOptions? options)
    {
        options ??= new ShowWindowOptions();

        // Content sizing would otherwise override an explicit width or height, so it is turned off
        // when either one is given.
        if (!double.IsNaN(options.Width) || !double.IsNaN(options.Height))
            window.SizeToContent = SizeToContent.Manual;
        if (!double.IsNaN(options.Width))
            window.Width = options.Width;
        if (!double.IsNaN(options.Height))
            window.Height = options.Height;

        window.WindowStartupLocation = options.StartupLocation;

        if (options.ShowMaximized)
            window.WindowState = WindowState.Maximized;

        if (options.Fullscreen)
        {
            if (window is IFullscreenableWindow fullscreenable)
                fullscreenable.SetFullscreen(true);
            else
            {
                // This is the fullscreen fallback for windows without their own mode: no border,
                // no resizing, and maximized over the screen.
                window.WindowStyle = WindowStyle.None;
                window.ResizeMode = ResizeMode.NoResize;
                window.WindowState = WindowState.Maximized;
            }
        }

        if (window is IMinimizeOnCloseWindow minimizable)
        {
            window.Closing += (_, e) =>
            {
                // This is read at each close, so a later change to MinimizeOnClose takes effect.
                // Cancelling the close keeps the window alive.
                if (minimizable.MinimizeOnClose)
                {
                    e.Cancel = true;
                    window.WindowState = WindowState.Minimized;
                }
            };
        }
    }
}
