namespace Torvevel.ParaMeter.API.Models.Units;

/// <summary>
/// A component of a unit, with its events.
/// </summary>
public class UnitComponentModel : ComponentModel
{
}
