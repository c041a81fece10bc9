using System.Windows.Controls;

namespace Torvevel.Launcher.Views.Dialogs;

/// <summary>
/// Interaction logic for ReassignHmiDialogPage.xaml
/// </summary>
public partial class ReassignHmiDialogPage : Page
{
    /// <summary>
    /// Reassign dialog page; the view model is attached by the page service.
    /// </summary>
    public ReassignHmiDialogPage()
    {
        InitializeComponent();
    }
}
