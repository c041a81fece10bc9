using System.Windows.Controls;
using BelmeMex.ClosedWall.ViewModels;

namespace BelmeMex.ClosedWall.Views;

public partial class RoofPanelPage : Page
{
    /// <summary>
    /// With no parameterless constructor, this page is only created in code with its view model.
    /// </summary>
    public RoofPanelPage(RoofFloorPanelPageViewModel viewModel)
    {
        InitializeComponent();
        DataContext = viewModel;
        // The view model's Loaded command is run from here (no XAML behaviours).
        Loaded += (_, _) => viewModel.LoadedCommand.Execute(null);
    }
}
