using System.Windows.Controls;
using BelmeMex.ClosedWall.ViewModels;

namespace BelmeMex.ClosedWall.Views;
public partial class PanelLevelPage : Page
{
    public PanelLevelPage(PanelLevelViewModel viewModel)
    {
        InitializeComponent();
        // Child elements inherit this DataContext, so their bindings resolve against the view
        // model.
        DataContext = viewModel;
        // The view model's Loaded command is run from here (no XAML behaviours).
        Loaded += (_, _) => viewModel.LoadedCommand.Execute(null);
    }
}
