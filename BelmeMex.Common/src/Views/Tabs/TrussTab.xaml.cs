using BelmeMex.Common.ViewModels.Tabs;

namespace BelmeMex.Common.Views.Tabs;

/// <summary>
/// Interaction logic for TrussTab.xaml
/// </summary>
public partial class TrussTab : BaseTabContentControl
{
    /// <summary>
    /// TrussTab view; loads once visible through the base control.
    /// </summary>
    public TrussTab(TrussTabViewModel viewModel) : base(viewModel)
    {
        InitializeComponent();
    }
}
