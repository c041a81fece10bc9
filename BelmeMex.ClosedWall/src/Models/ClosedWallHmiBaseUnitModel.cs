/*
 * Abstract observable base for HMI production units, exposing an Id, design files and the wrapped
 * UnitModel, with Create choosing the concrete wrapper from the model's Type.
 */
using System.Collections.Generic;
using CommunityToolkit.Mvvm.ComponentModel;
using Torvevel.ParaMeter.API.Models.Units;
using Torvevel.ParaMeter.Common;

namespace BelmeMex.ClosedWall.Models;

/// <summary>
/// Represents a base production unit model.
/// </summary>
public abstract class ClosedWallHmiBaseUnitModel : ObservableObject 
{
    public abstract string Id { get; }

    public abstract IEnumerable<DesignFileModel> DesignFiles { get; }

    public abstract UnitModel InheritedModel { get; set; }

    public static ClosedWallHmiBaseUnitModel Create(UnitModel model)
    {
        // ClosedWall models are cast to ClosedWallUnitModel, which throws InvalidCastException for
        // another runtime type; roof and floor panels share one wrapper; any other type throws.
        return model.Type switch
        {
            UnitType.ClosedWall => new ClosedWallPanelModel((ClosedWallUnitModel)model),
            UnitType.RoofPanel => new HmiRoofFloorPanelModel(model),
            UnitType.FloorPanel => new HmiRoofFloorPanelModel(model),
            _ => throw new System.Exception("Invalid model type.")
        };
    }
}
