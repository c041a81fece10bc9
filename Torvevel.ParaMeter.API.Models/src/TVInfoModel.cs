/*
 * Bundles a timestamp with production metrics keyed by category, for one refresh of a TV display.
 */
using Torvevel.ParaMeter.Common;

using System.Collections.Generic;
using System.Text.Json;

namespace Torvevel.ParaMeter.API.Models
{
    public class TVInfoModel
    {
        public DateTimeOffset Time { get; set; }

        public Dictionary<ProductionCategory, SimpleProductionMetric> Metrics { get; set; } = new();
    }
}
