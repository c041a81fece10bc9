/*
 * Contract for the main shell window: supplies its navigation Frame and show and close operations,
 * and inherits both hosting window interfaces.
 */
using Torvevel.Desktop.Hosting;
using System.Windows.Controls;

namespace Torvevel.Desktop.WPF.Mvvm.Views;

public interface IShellWindow : IFullscreenableWindow, IMinimizeOnCloseWindow
{
    Frame GetNavigationFrame();

    void ShowWindow();
    void CloseWindow();
}
