using Torvevel.Desktop.WPF.Controls;
using BelmeMex.Framework.ViewModels;

namespace BelmeMex.Framework.Dialogs;

/// <summary>
///     Lists the projects from the view model's RefreshMethod; picking one closes the dialog.
/// </summary>
public partial class OpenProjectDialog : HiTechWindow
{
    internal OpenProjectDialog(OpenProjectDialogViewModel viewModel)
    {
        DataContext = viewModel;

        InitializeComponent();

        Loaded += (_, _) => viewModel.LoadedCommand.Execute(null);
    }
}
