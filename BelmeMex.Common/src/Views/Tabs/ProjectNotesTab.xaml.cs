/*
 * View for the project notes tab. Its view model becomes DataContext before the XAML content is
 * initialized.
 */
using BelmeMex.Common.ViewModels.Tabs;

namespace BelmeMex.Common.Views.Tabs;

/// <summary>
/// Interaction logic for ProjectNotesTab.xaml
/// </summary>
public partial class ProjectNotesTab : BaseTabContentControl
{
    public ProjectNotesTab(ProjectNotesViewModel viewModel) : base(viewModel)
    {
        InitializeComponent();
    }
}
