using System.Windows.Controls;

namespace BelmeMex.Common.Views.Tabs;

/// <summary>
/// Interaction logic for IfcTab.xaml
/// </summary>
public partial class IfcTab : BaseTabContentControl
{
    /// <summary>
    /// IfcTab view; loads once visible through the base control.
    /// </summary>
    public IfcTab(ViewModels.Tabs.IfcTabViewModel viewModel) : base(viewModel)
    {
        InitializeComponent();
    }
}
