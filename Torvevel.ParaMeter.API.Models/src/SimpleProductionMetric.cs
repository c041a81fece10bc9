using Torvevel.ParaMeter.Common;
namespace Torvevel.ParaMeter.API.Models
{
    /// <summary>
    /// <para>
    /// This result type is used to state the "known results" (or target plan) for 
    /// production via simpler API calls.
    /// </para>
    /// <para>
    /// This might be a summary response from the DesignTimingService (how much we should have made)
    /// or how much we actually did on floor (via an API query), stored as length + cubic + count
    /// </para>
    /// </summary>
    /// <param name="Period">The report period</param>
    /// <param name="Length">Total length</param>
    /// <param name="Cubic">Total cubic measure (potentially in brackets informing several report iterations)</param>
    /// <param name="Count">Total unit count</param>
    public class SimpleProductionMetric
    {
        /// <summary>
        /// Immutable after construction; the parameter order is Length, Cubic, Count, while the
        /// properties are listed Length, Count, Cubic.
        /// </summary>
        public SimpleProductionMetric(PeriodOccurrance Period, long Length, long Cubic, int Count)
        {
            this.Period = Period;
            this.Length = Length;
            this.Count = Count;
            this.Cubic = Cubic;
        }

        public PeriodOccurrance Period { get; }
        public long Length { get; }
        /// <summary>
        /// An int, unlike Length and Cubic, which are long.
        /// </summary>
        public int Count { get; }
        public long Cubic { get; }

    }

    public class BuildingProgressMetric
    {
        /// <summary>
        /// Immutable. Progress is Completed over Total for each measure; a zero total needs
        /// guarding before dividing.
        /// </summary>
        public BuildingProgressMetric(long TotalLength, long CompletedLength, int TotalCount, int CompletedCount, long TotalCubic, long CompletedCubic)
        {
            this.TotalLength = TotalLength;
            this.CompletedLength = CompletedLength;
            this.TotalCount = TotalCount;
            this.CompletedCount = CompletedCount;
            this.TotalCubic = TotalCubic;
            this.CompletedCubic = CompletedCubic;
        }

        public long TotalLength { get; }
        public long CompletedLength { get; }

        public int TotalCount { get; }
        public int CompletedCount { get; }

        public long TotalCubic { get; }
        public long CompletedCubic { get; }
    }
}
