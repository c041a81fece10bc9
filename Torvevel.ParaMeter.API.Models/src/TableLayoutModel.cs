/*
 * Groups units by station in a dictionary of lists, plus a small timestamped temperature reading.
 */
using Torvevel.ParaMeter.API.Models.Units;
using Torvevel.ParaMeter.Common;

using System.Collections.Generic;
using System.Text.Json;

namespace Torvevel.ParaMeter.API.Models
{
    public class TableLayoutModel
    {
        /// <summary>
        /// Creates the station's list the first time that station is used, then appends. Adding two
        /// units for the same station therefore leaves one list with two entries.
        /// </summary>
        public void AddToLayout(Station key, UnitModel unitModel)
        {
            if (!Layout.TryGetValue(key, out var list))
            {
                list = new();
                Layout[key] = list;
            }

            list.Add(unitModel);
        }

        public Dictionary<Station, List<UnitModel>> Layout { get; set; } = new();
    }

    public class TemperatureReadingModel
    {
        public DateTimeOffset Timestamp { get; set; }
        public double Temperature { get; set; }
    }
}
