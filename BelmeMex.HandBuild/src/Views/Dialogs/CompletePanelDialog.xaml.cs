/*
 * Dialog window for completing a panel. It binds to its view model and gives that model a
 * reference to the window, and SetPanelId passes a panel id into the model.
 */
using Torvevel.Desktop.WPF.Controls;
using BelmeMex.HandBuild.ViewModels.Dialogs;

namespace BelmeMex.HandBuild.Views.Dialogs;

public partial class CompletePanelDialog : HiTechWindow
{
    private readonly CompletePanelViewModel _viewModel;
    
    public CompletePanelDialog(CompletePanelViewModel viewModel)
    {
        InitializeComponent();
        DataContext = _viewModel = viewModel;
        viewModel.Dialog = this;
    }
    
    public void SetPanelId(string panelId)
    {
        _viewModel.PanelId = panelId;
    }
}
