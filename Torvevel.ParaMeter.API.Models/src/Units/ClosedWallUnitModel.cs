/*
 * Unit model holding its contained panel units, starting as an empty list.
 */
namespace Torvevel.ParaMeter.API.Models.Units;

public class ClosedWallUnitModel : UnitModel
{
    public List<UnitModel> ContainedPanels { get; set; } = new();
}
