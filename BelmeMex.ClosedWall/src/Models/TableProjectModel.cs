/*
 * Groups a project's id and name with its units; Children starts as an empty list rather than
 * null.
 */
using Torvevel.ParaMeter.API.Models.Units;

namespace BelmeMex.ClosedWall.Models;

public class TableProjectModel
{
    public string? ProjectId { get; set; }
    public string? ProjectName { get; set; }
    public List<UnitModel> Children { get; set; } = [];
}
