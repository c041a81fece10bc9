/*
 * View for the panel information tab. The view model is handed to the lazy-rendering base class as
 * DataContext.
 */
using System.Windows.Controls;

namespace BelmeMex.Common.Views.Tabs;

/// <summary>
/// Interaction logic for PanelInfoTab.xaml
/// </summary>
public partial class PanelInfoTab : BaseTabContentControl
{
    public PanelInfoTab(ViewModels.Tabs.PanelInfoTabViewModel viewModel) : base(viewModel)
    {
        InitializeComponent();
    }
}
