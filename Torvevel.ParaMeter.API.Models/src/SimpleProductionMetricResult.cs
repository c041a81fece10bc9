using Torvevel.ParaMeter.Common;

namespace Torvevel.ParaMeter.API.Models
{
    /// <summary>
    /// Returns a conventional result of a more monolithic (simpler) nature, typically broken into UnitType categories
    /// </summary>
    public class SimpleProductionMetricByUnitResult
    {
        /// <summary>
        /// A unit type with no production may be missing from the dictionary rather than present
        /// with zeros.
        /// </summary>
        public Dictionary<UnitType, SimpleProductionMetric> Metrics { get; set; } = new();
    }

    /// <summary>
    /// Returns a result similar to <see cref="SimpleProductionMetricByUnitResult"/> however is subdivided by Day/Month or
    /// Year depending upon the requested <see cref="PeriodInterval"/>
    /// </summary>
    public class SimpleProductionMetricsByUnitListResult
    {
        /// <summary>
        /// Each list holds one metric per period of the requested interval.
        /// </summary>
        public Dictionary<UnitType, List<SimpleProductionMetric>> Metrics { get; set; } = new();
    }

    /// <summary>
    /// Returns information grouped by <see cref="ProductionCategory"/>, typically designating whether or not
    /// some sort of work order exists which is not a standard length/cement order.
    /// </summary>
    public class SimpleProductionMetricByProductionCategoryResult
    {
        /// <summary>
        /// Absent categories mean no data; look them up with GetMetric to get null instead of an
        /// exception.
        /// </summary>
        public Dictionary<ProductionCategory, SimpleProductionMetric> Metrics { get; set; } = new();
    }

    /// <summary>
    /// Returns information grouped by <see cref="ProductionCategory"/> and segmented by time.
    /// </summary>
    public class SimpleProductionMetricsByProductionCategoryListResult
    {
        /// <summary>
        /// Per category, one metric for each period segment.
        /// </summary>
        public Dictionary<ProductionCategory, List<SimpleProductionMetric>> Metrics { get; set; } = new();
    }
}
