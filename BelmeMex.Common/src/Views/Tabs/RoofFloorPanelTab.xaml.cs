/*
 * View for the roof and floor panel tab. The given model is set as DataContext by the
 * lazy-rendering base constructor.
 */
using BelmeMex.Common.ViewModels.Tabs;

namespace BelmeMex.Common.Views.Tabs;

/// <summary>
/// Interaction logic for RoofFloorPanelTab.xaml
/// </summary>
public partial class RoofFloorPanelTab : BaseTabContentControl
{
    public RoofFloorPanelTab(RoofFloorPanelTabViewModel model) : base(model)
    {
        InitializeComponent();
    }
}
