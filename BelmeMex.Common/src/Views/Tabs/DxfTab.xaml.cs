using BelmeMex.Common.ViewModels.Tabs;

namespace BelmeMex.Common.Views.Tabs;

/// <summary>
/// Interaction logic for DxfTab.xaml
/// </summary>
public partial class DxfTab : BaseTabContentControl
{
    /// <summary>
    /// DxfTab view; loads once visible through the base control.
    /// </summary>
    public DxfTab(DxfTabViewModel viewModel) : base(viewModel)
    {
        InitializeComponent();
    }
}
