using System.Windows.Controls;
using BelmeMex.ClosedWall.ViewModels;

namespace BelmeMex.ClosedWall.Views.Tabs;

public partial class UnitLevelTab : UserControl
{
    /// <summary>
    /// TabService hands the unit to this view model once the view is made.
    /// </summary>
    public UnitLevelTab(UnitLevelViewModel viewModel)
    {
        InitializeComponent();
        DataContext = viewModel;
    }
}
