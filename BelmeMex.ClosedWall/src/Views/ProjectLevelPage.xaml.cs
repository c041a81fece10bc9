/*
 * The Project Info page, bound to the view model passed to its constructor.
 */
using System.Windows.Controls;
using BelmeMex.ClosedWall.ViewModels;

namespace BelmeMex.ClosedWall.Views;

public partial class ProjectLevelPage : Page
{
    public ProjectLevelPage(ProjectLevelViewModel viewModel)
    {
        InitializeComponent();
        DataContext = viewModel;
    }
}
