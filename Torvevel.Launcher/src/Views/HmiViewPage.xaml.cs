using System.Windows.Controls;

namespace Torvevel.Launcher.Views;

/// <summary>
/// Interaction logic for HmiViewPage.xaml
/// </summary>
public partial class HmiViewPage : Page
{
    /// <summary>
    /// Fullscreen HMI page; the view model is attached by the page service.
    /// </summary>
    public HmiViewPage()
    {
        InitializeComponent();
    }
}
