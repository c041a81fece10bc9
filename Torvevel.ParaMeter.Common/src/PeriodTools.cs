/*
 * Builds lists of consecutive periods and buckets data items into them by date.
 */
namespace Torvevel.ParaMeter.Common
{
    public static class PeriodTools
    {
        public static List<PeriodOccurrance> GetLeadingPeriodOccurrances(PeriodOccurrance target, int periods)
        {
            List<PeriodOccurrance> result = [];

            // Index 0 is the target itself and each later entry is one period earlier, so 3
            // periods from March gives March, February, January; zero or negative gives an empty
            // list.
            for (int i = 0; i < periods; i++)
            {
                PeriodOccurrance period = target.Subtract(i);
                result.Add(period);
            }

            return result;
        }

        public static IEnumerable<IGrouping<PeriodOccurrance, TResultType>> GroupResultsByPeriod<TResultType>(Period periodType,
        List<PeriodOccurrance> periods, IEnumerable<TResultType> dataInput, Func<TResultType, DateOnly> dateSelector)
        {
            List<PeriodGrouping<TResultType>> resultPeriods = [];

            foreach (PeriodOccurrance occurrance in periods)
                resultPeriods.Add(new PeriodGrouping<TResultType>(occurrance));

            foreach (TResultType data in dataInput)
            {
                PeriodOccurrance po = new(periodType, dateSelector.Invoke(data));
                // The item's period must equal one of the supplied periods in both type and range,
                // or First throws InvalidOperationException; periods with no items stay as empty
                // groups.
                resultPeriods.First(x => x.Key == po).Values.Add(data);
            }

            return resultPeriods;
        }
    }
}
