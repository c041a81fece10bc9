/*
 * Builds one station's table from a layout. Create takes that station's unit list, or an empty
 * list when the layout or the entry is missing. It then reads the project id and name from the
 * first unit.
 */
using Torvevel.ParaMeter.API.Models;
using Torvevel.ParaMeter.API.Models.Units;
using Torvevel.ParaMeter.Common;

using System.Collections.Generic;
using System.Linq;

namespace BelmeMex.ClosedWall.Models
{
    public class TableModel
    {
        public string ProjectId { get; set; } = null!;
        public string ProjectName { get; set; } = null!;
        public List<UnitModel> Items { get; set; } = null!;
        public Station Station { get; set; }
        public static TableModel Create(TableLayoutModel tableLayout, Station station)
        {
            TableModel table = new();
            
            // A null Layout makes the ?. expression null, and ?? false routes it to the empty-list
            // branch.
            if (tableLayout.Layout?.ContainsKey(station) ?? false)
                table.Items = tableLayout.Layout[station];
            else
                table.Items = [];

            // An empty table gets empty-string project fields instead of null.
            table.ProjectId = table.Items.FirstOrDefault()?.ProjectId ?? string.Empty;
            table.ProjectName = table.Items.FirstOrDefault()?.ProjectName ?? string.Empty;
            table.Station = station;
            return table;
        }
    }
}
