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
    }
}
