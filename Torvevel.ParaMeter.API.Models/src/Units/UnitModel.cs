using System.Collections.Generic;

namespace Torvevel.ParaMeter.API.Models.Units;

/// <summary>
/// A unit as sent to clients; the unit converters pick its subclass from Type.
/// </summary>
public class UnitModel : BasicUnitModel
{
    public string? ProjectId { get; set; }
    public string? ProjectName { get; set; }
    public string? BundleName { get; set; }
    /// <summary>
    /// Zero-based position of the unit in its bundle.
    /// </summary>
    public int BundleOrder { get; set; }
    public List<BaseEventModel> Events { get; set; } = new();
    public List<DesignFileModel> DesignFiles { get; set; } = new();
    public List<PhotoFileModel> Photos { get; set; } = new();
    public List<UnitComponentModel> Components { get; set; } = new();
}

public class WallPanelUnitModel : UnitModel
{
}

/// <summary>
/// Roof and floor panels share one shape.
/// </summary>
public class RoofFloorPanelUnitModel : UnitModel
{
}

public class TrussUnitModel : UnitModel
{
}
