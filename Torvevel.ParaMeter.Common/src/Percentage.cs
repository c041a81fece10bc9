/*
 * Expresses progress as a percent of total, so 3 of 4 gives 75.0.
 */
namespace Torvevel.ParaMeter.Common
{
    public static class Percentage
    {
        public static double Create(int total, int progress)
        {
            // The division is done in double, so a total of 0 gives Infinity, or NaN for 0 of 0,
            // instead of throwing.
            return ((double)progress / total) * 100.0;
        }

        public static double Create(long total, long progress)
        {
            return ((double)progress / total) * 100.0;
        }

        public static double Create(double total, double progress)
        {
            return (progress / total) * 100;
        }
    }
}
