using System.Windows.Controls;

namespace Torvevel.Launcher.Views;

/// <summary>
/// Interaction logic for DesktopViewPage.xaml
/// </summary>
public partial class DesktopViewPage : Page
{
    /// <summary>
    /// Desktop mode page; the view model is attached by the page service.
    /// </summary>
    public DesktopViewPage()
    {
        InitializeComponent();
    }
}
