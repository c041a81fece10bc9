/*
 * The table viewer page, bound to the view model passed to its constructor.
 */
using System.Windows.Controls;
using BelmeMex.ClosedWall.ViewModels;

namespace BelmeMex.ClosedWall.Views;

public partial class TableViewerPage : Page
{
    public TableViewerPage(TableViewerViewModel viewModel)
    {
        InitializeComponent();
        DataContext = viewModel;
    }
}
