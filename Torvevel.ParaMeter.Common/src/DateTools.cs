/*
 * Calendar helpers for DateOnly and DateTime: comparisons, week, month, quarter and year
 * boundaries, and culture-based week numbers and month names. Weeks run Sunday to Saturday because
 * the boundary methods shift by DayOfWeek, where Sunday is 0. Quarters follow a year that begins
 * in October, and GetStartOfQuarter and GetEndOfQuarter both go through GetQuarter, so the three
 * must change together. The DateTime overloads return midnight for a start and the last tick of
 * the day for an end.
 */
using System.Globalization;

namespace Torvevel.ParaMeter.Common
{
    public static class DateTools
    {
        public static bool IsBefore(this DateOnly target, DateOnly compareTo)
        {
            return target < compareTo;
        }

        public static bool IsAfter(this DateOnly target, DateOnly compareTo)
        {
            return target > compareTo;
        }

        public static int GetWeekOfYear(DateOnly date)
        {
            // Week 1 is the week holding 1 January and weeks begin on Sunday, so the first week of
            // a year can be short; the calendar comes from the current culture.
            return CultureInfo.CurrentCulture.Calendar.GetWeekOfYear(date.ToDateTime(TimeOnly.MinValue),
                CalendarWeekRule.FirstDay, DayOfWeek.Sunday);
        }

        public static string GetNameOfMonth(DateOnly date)
        {
            return CultureInfo.CurrentCulture.DateTimeFormat.GetMonthName(date.Month);
        }

        public static DateOnly GetStartOfWeek(DateOnly date)
        {
            // A Wednesday (DayOfWeek 3) moves back three days to Sunday, and a Sunday stays as it
            // is.
            return date.AddDays(-(int)date.DayOfWeek);
        }

        public static DateOnly GetEndOfWeek(DateOnly date)
        {
            // A Wednesday moves forward 6 - 3 = 3 days to Saturday, and a Saturday stays as it is.
            return date.AddDays(6 - (int)date.DayOfWeek);
        }

        public static DateTime GetEndOfWeek(DateTime date)
        {
            return date.AddDays(6 - (int)date.DayOfWeek).GetEndOfDay();
        }

        public static DateTime GetStartOfWeek(DateTime date)
        {
            return date.GetStartOfDay().AddDays(-(int)date.DayOfWeek);
        }

        public static DateOnly GetStartOfYear(DateOnly date)
        {
            return new DateOnly(date.Year, 1, 1);
        }

        public static DateOnly GetEndOfYear(DateOnly date)
        {
            return new DateOnly(date.Year, 12, 31);
        }

        public static DateOnly GetStartOfMonth(DateOnly date)
        {
            return new DateOnly(date.Year, date.Month, 1);
        }

        public static DateTime GetStartOfMonth(DateTime date)
        {
            // Builds a new value at midnight, so the time of day is dropped and Kind becomes
            // Unspecified even for a UTC input.
            return new DateTime(date.Year, date.Month, 1);
        }

        public static DateOnly GetEndOfMonth(DateOnly date)
        {
            DateOnly startOfMonth = GetStartOfMonth(date);
            // Stepping to the first of the next month and back one day handles month length and
            // leap years: February 2024 gives 1 March, then 29 February.
            return startOfMonth.AddMonths(1).AddDays(-1);
        }

        public static DateTime GetEndOfMonth(DateTime date)
        {
            DateTime startOfMonth = GetStartOfMonth(date);
            return startOfMonth.AddMonths(1).AddDays(-1).GetEndOfDay();
        }

        public static DateTime GetStartOfDay(this DateTime date)
        {
            return date.Date;
        }

        public static DateTime GetEndOfDay(this DateTime date)
        {
            // Midnight of the next day minus one tick, which is 23:59:59.9999999 on the same date.
            return date.Date.AddDays(1).AddTicks(-1);
        }

        public static int GetQuarter(DateOnly date)
        {
            // Months 10 to 12 are quarter 1 and January to March is quarter 2, so a November 2024
            // date is quarter 1, running from 1 October to 31 December 2024.
            return date.Month switch
            {
                >= 1 and <= 3 => 2,
                >= 4 and <= 6 => 3,
                >= 7 and <= 9 => 4,
                >= 10 and <= 12 => 1,
                _ => throw new Exception("Date's month was outside of expected range."),
            };
        }

        public static DateOnly GetStartOfQuarter(DateOnly date)
        {
            return GetQuarter(date) switch
            {
                1 => new DateOnly(date.Year, 10, 1),
                2 => new DateOnly(date.Year, 1, 1),
                3 => new DateOnly(date.Year, 4, 1),
                4 => new DateOnly(date.Year, 7, 1),
                _ => throw new Exception("Invalid quarter"),
            };
        }

        public static DateOnly GetEndOfQuarter(DateOnly date)
        {
            return GetQuarter(date) switch
            {
                1 => new DateOnly(date.Year, 12, 31),
                2 => new DateOnly(date.Year, 3, 31),
                3 => new DateOnly(date.Year, 6, 30),
                4 => new DateOnly(date.Year, 9, 30),
                _ => throw new Exception("Invalid quarter"),
            };
        }
    }
}
