/*
 * Acts on messages sent by later instances through the IPC server. Only the bring-to-front message
 * does anything, and its window work runs on the application's dispatcher thread.
 */
using System.Windows;
using Microsoft.Extensions.Logging;
using Torvevel.Desktop.IPC;

namespace Torvevel.Desktop.Hosting.SingleInstance;

/// <summary>
/// Receives the message of a later instance of the program and, on "bring-to-front", shows,
/// restores and activates the main window.
/// </summary>
public class SingleInstanceIpcService : IpcServerService
{
    public const string BringToFrontMessage = "bring-to-front";

    public SingleInstanceIpcService(ILogger<SingleInstanceIpcService> logger) : base(logger)
    {
    }

    public override async Task IpcDataReceived(string message)
    {
        if (message != BringToFrontMessage)
            return;

        // WPF window members may only be used on the dispatcher's thread, so the work is
        // marshalled there.
        await Application.Current.Dispatcher.InvokeAsync(() =>
        {
            var mainWindow = Application.Current.MainWindow;
            if (mainWindow is null)
                return;

            if (mainWindow.Visibility != Visibility.Visible)
                mainWindow.Show();
            if (mainWindow.WindowState == WindowState.Minimized)
                mainWindow.WindowState = mainWindow is IFullscreenableWindow { IsFullscreen: true } ? WindowState.Maximized : WindowState.Normal;
            mainWindow.Activate();
        });
    }
}
