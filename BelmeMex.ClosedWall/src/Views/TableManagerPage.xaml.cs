using System.Windows.Controls;
using System.Windows.Media.Animation;
using BelmeMex.ClosedWall.ViewModels;

namespace BelmeMex.ClosedWall.Views;

public partial class TableManagerPage : Page
{
    public TableManagerPage(TableManagerViewModel viewModel)
    {
        InitializeComponent();
        DataContext = viewModel;

        // The view model starts the shake when an empty table is opened.
        var shake = (Storyboard)Resources["ShakeStoryboard"];
        Storyboard.SetTarget(shake, TablesGrid);
        viewModel.ShakeStoryboard = shake;

        // The view model's Loaded command is run from here (no XAML behaviours).
        Loaded += (_, _) => viewModel.LoadedCommand.Execute(null);
    }
}
