using System;
using Torvevel.Desktop.WPF.Controls;
using Torvevel.ParaMeter.API.Models.Units;
using Torvevel.ParaMeter.Common;
using BelmeMex.ClosedWall.ViewModels.Dialogs;
using BelmeMex.ClosedWall.Models;

namespace BelmeMex.ClosedWall.Views.Dialogs;

public partial class UpdateCompletionDialog : HiTechWindow
{
    private readonly UpdateCompletionDialogViewModel _viewModel;

    public UpdateCompletionDialog(UpdateCompletionDialogViewModel model)
    {
        InitializeComponent();
        this.DataContext = _viewModel = model;
        
        // Gives the view model a reference back to this window.
        model.Dialog = this;
    }

    /// <summary>
    /// Only TR, RoofTR and FloorTR are accepted; any other type throws and leaves Panel unchanged.
    /// </summary>
    public void SetPanel(UnitModel panel)
    {
        switch (panel.Type)
        {
            case UnitType.TR:
                // A TR panel must also be a ClosedWallUnitModel, which ClosedWallPanelModel
                // requires; a plain TR UnitModel throws.
                if (panel is ClosedWallUnitModel wall)
                {
                    _viewModel.Panel = new ClosedWallPanelModel(wall);
                    break;
                }
                else
                {
                    throw new Exception("Unknown panel type!");
                }
            case UnitType.RoofTR:
            case UnitType.FloorTR:
                _viewModel.Panel = new HmiRoofFloorPanelModel(panel);
                break;
            default:
                throw new Exception("Unknown panel type!");
        }
    }

    internal void SetEventType(EventType value)
    {
        _viewModel.SelectedCompletionType = value;
    }
}
