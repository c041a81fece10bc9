/*
 * Reports production for one category over a date range, with the time the report was generated,
 * the report type and the units it covers.
 */
using Torvevel.ParaMeter.API.Models.Units;
using Torvevel.ParaMeter.Common;

using System.Text.Json.Serialization;

namespace Torvevel.ParaMeter.API.Models
{
    /// <summary>
    /// Details various statistics of planned or actual production
    /// </summary>
    public class ProductionReportModel
    {
        public ProductionCategory ReportClass { get; set; }

        public DateTimeOffset GenerationTimestamp { get; set; }

        public DateOnlyRange Range { get; set; }

        public ReportType Type { get; set; }

        public List<UnitModel> Units { get; set; } = new();
    }
}
