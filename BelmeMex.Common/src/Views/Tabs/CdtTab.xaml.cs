/*
 * View for the CDT tab. The base constructor sets the view model as DataContext before the XAML
 * content is initialized.
 */
using System.Windows.Controls;
using BelmeMex.Common.ViewModels.Tabs;

namespace BelmeMex.Common.Views.Tabs;

/// <summary>
/// Interaction logic for CdtTab.xaml
/// </summary>
public partial class CdtTab : BaseTabContentControl
{
    public CdtTab(CdtTabViewModel viewModel) : base(viewModel)
    {
        InitializeComponent();
    }
}
