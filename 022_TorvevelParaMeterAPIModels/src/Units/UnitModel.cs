namespace Torvevel.ParaMeter.API.Models.Units;

/// <summary>
/// A unit as sent to clients; the unit converters pick its subclass from Type.
/// </summary>
public class UnitModel : BasicUnitModel
{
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
