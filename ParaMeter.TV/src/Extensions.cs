/*
 * Extension helpers that round doubles and find a weekday's date.
 */
using System;

namespace ParaMeter.TV
{
    public static class Extensions
    {
        public static double RoundNicely(this double value)
        {
            return Math.Round(value, 2);
        }

        public static DateOnly GetDateForDayOfWeek(this DateOnly dt, DayOfWeek day)
        {
            // Goes back to Sunday of dt's week, then forward; Wednesday with Monday: −3, +1 gives
            // the previous Monday.
            return dt.AddDays(-(int)dt.DayOfWeek).AddDays((int)day);
        }

    }
}
