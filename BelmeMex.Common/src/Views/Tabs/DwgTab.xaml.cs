using BelmeMex.Common.ViewModels.Tabs;

namespace BelmeMex.Common.Views.Tabs;

/// <summary>
/// Interaction logic for DwgTab.xaml
/// </summary>
public partial class DwgTab : BaseTabContentControl
{
    /// <summary>
    /// DwgTab view; loads once visible through the base control.
    /// </summary>
    public DwgTab(DwgTabViewModel viewModel) : base(viewModel)
    {
        InitializeComponent();
    }
}
