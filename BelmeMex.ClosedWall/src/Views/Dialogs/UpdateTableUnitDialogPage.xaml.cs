/*
 * Shows the update-table-unit dialog, bound to the view model passed to its constructor.
 */
using System.Windows.Controls;
using BelmeMex.ClosedWall.ViewModels.Dialogs;

namespace BelmeMex.ClosedWall.Views.Dialogs;

public partial class UpdateTableUnitDialogPage : Page
{
    public UpdateTableUnitDialogPage(UpdateTableUnitDialogViewModel viewModel)
    {
        InitializeComponent();
        DataContext = viewModel;
    }
}
