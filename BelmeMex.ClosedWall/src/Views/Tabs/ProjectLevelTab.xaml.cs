using System.Windows.Controls;
using BelmeMex.ClosedWall.ViewModels;

namespace BelmeMex.ClosedWall.Views.Tabs;

public partial class ProjectLevelTab : UserControl
{
    /// <summary>
    /// TabService hands the tab's parameter to this view model once the view is made.
    /// </summary>
    public ProjectLevelTab(ProjectLevelViewModel viewModel)
    {
        InitializeComponent();
        DataContext = viewModel;
    }
}
