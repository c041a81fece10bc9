/*
 * Pairs a project id with a unit type to filter by.
 */
using Torvevel.ParaMeter.Common;

namespace BelmeMex.ClosedWall.Models
{
    public class OverallUnitLevelTabViewModelParameter
    {
        public string ProjectId { get; set; } = null!;
        public UnitType FilterType { get; set; }
    }
}
