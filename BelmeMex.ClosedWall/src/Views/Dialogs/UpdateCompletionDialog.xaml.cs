using System;
using System.Windows.Controls;
using Torvevel.ParaMeter.API.Models.Units;
using Torvevel.ParaMeter.Common;
using BelmeMex.ClosedWall.ViewModels.Dialogs;
using BelmeMex.ClosedWall.Models;

namespace BelmeMex.ClosedWall.Views.Dialogs;

public partial class UpdateCompletionDialog : Page
{
    private readonly UpdateCompletionDialogViewModel _viewModel;

    public UpdateCompletionDialog(UpdateCompletionDialogViewModel model)
    {
        InitializeComponent();
        this.DataContext = _viewModel = model;
    }

    /// <summary>
    /// Only ClosedWall, RoofPanel and FloorPanel are accepted; any other type throws and leaves Panel unchanged.
    /// </summary>
    public void SetPanel(UnitModel panel)
    {
        switch (panel.Type)
        {
            case UnitType.ClosedWall:
                // A ClosedWall panel must also be a ClosedWallUnitModel, which ClosedWallPanelModel
                // requires; a plain ClosedWall UnitModel throws.
                if (panel is ClosedWallUnitModel wall)
                {
                    _viewModel.Panel = new ClosedWallPanelModel(wall);
                    break;
                }
                else
                {
                    throw new Exception("Unknown panel type!");
                }
            case UnitType.RoofPanel:
            case UnitType.FloorPanel:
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
