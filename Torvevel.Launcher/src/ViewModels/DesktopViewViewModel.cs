using CommunityToolkit.Mvvm.ComponentModel;

namespace Torvevel.Launcher.ViewModels;

/// <summary>
/// ViewModel for DesktopViewPage (Desktop mode)
/// </summary>
public class DesktopViewViewModel : ObservableObject
{
}
