/*
 * Gives the current date and time from the machine's local clock and time zone, unlike
 * FactoryClock's fixed zone.
 */
namespace Torvevel.ParaMeter.Common
{
    public static class SystemClock
    {
        public static class Now
        {
            public static DateOnly Date => DateOnly.FromDateTime(DateTime.Now);

            public static TimeOnly Time => TimeOnly.FromDateTime(DateTime.Now);
        }

        public static TimeZoneInfo TimeZone => TimeZoneInfo.Local;
    }
}
