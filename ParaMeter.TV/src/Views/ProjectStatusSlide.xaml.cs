/*
 * Slide page for one project's status. One page is created for each distinct scheduled project and
 * bound to its ProjectStatusViewModel.
 */
using System.Windows.Controls;
using System.Windows.Media.Animation;
using Torvevel.ParaMeter.API.Models.KPIs;
using ParaMeter.TV.ViewModels;

namespace ParaMeter.TV.Views;

/// <summary>
/// Interaction logic for ProjectStatusSlide.xaml
/// </summary>
public partial class ProjectStatusSlide : Page
{
    public ProjectStatusSlide(ProjectStatusViewModel viewModel)
    {
        this.InitializeComponent();
        DataContext = viewModel;
    }
}
