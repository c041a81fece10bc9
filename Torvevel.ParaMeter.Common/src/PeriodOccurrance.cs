/*
 * Represents one concrete period (a day, a Sunday-to-Saturday week, a month, an October-based
 * quarter or a year) as its Period type plus the inclusive date range covering a given date. It
 * can step to neighbouring periods and give a display label. Two values are equal when both type
 * and range match.
 */
using System.Diagnostics.CodeAnalysis;
using System.Text.Json.Serialization;

namespace Torvevel.ParaMeter.Common
{
    public struct PeriodOccurrance
    {
        public PeriodOccurrance(Period type, DateOnly targetDate)
        {
            Type = type;

            DateOnly start;
            DateOnly end;
            
            // Boundaries come from DateTools, so a Month built from 15 March 2024 spans 1 March to
            // 31 March 2024; a Period outside the five cases throws.
            start = Type switch
            {
                Period.Day => targetDate,
                Period.Week => DateTools.GetStartOfWeek(targetDate),
                Period.Month => DateTools.GetStartOfMonth(targetDate),
                Period.Quarter => DateTools.GetStartOfQuarter(targetDate),
                Period.Year => DateTools.GetStartOfYear(targetDate),
                _ => throw new Exception("Period value is out of expected range."),
            };
            end = Type switch
            {
                Period.Day => targetDate,
                Period.Week => DateTools.GetEndOfWeek(targetDate),
                Period.Month => DateTools.GetEndOfMonth(targetDate),
                Period.Quarter => DateTools.GetEndOfQuarter(targetDate),
                Period.Year => DateTools.GetEndOfYear(targetDate),
                _ => throw new Exception("Period value is out of expected range."),
            };
            
            Range = new DateOnlyRange(start, end);
        }

        /// <summary>
        /// Lets JSON deserialization restore the stored range as it is, without recomputing it from
        /// a date.
        /// </summary>
        [JsonConstructor]
        private PeriodOccurrance(Period type, DateOnlyRange range)
        {
            Type = type;
            Range = range;
        }

        /// <summary>
        /// Not serialized; week numbers and month names depend on the current culture, and Quarter
        /// uses the October-based numbering from GetQuarter.
        /// </summary>
        [JsonIgnore]
        public readonly string Description => Type switch
        {
            Period.Day => Range.Start.ToShortDateString(),
            Period.Week => $"Week {DateTools.GetWeekOfYear(Range.Start)}",
            Period.Month => DateTools.GetNameOfMonth(Range.Start),
            Period.Quarter => $"Quarter {DateTools.GetQuarter(Range.Start)}",
            Period.Year => Range.Start.Year.ToString(),
            _ => throw new Exception("Invalid Period"),
        };

        public Period Type { get; set; }
        public DateOnlyRange Range { get; init; }

        /// <summary>
        /// Each step takes the period containing last and moves one day past its end: Month March
        /// 2024 with Add(1) goes from 31 March to 1 April and returns April. Zero or negative
        /// counts return the same period.
        /// </summary>
        public readonly PeriodOccurrance Add(int occurances)
        {
            DateOnly last = Range.End;
            for (int i = 0; i < occurances; i++)
            {
                last = new PeriodOccurrance(Type, last).Range.End.AddDays(1);
            }
            return new PeriodOccurrance(Type, last);
        }
        public readonly PeriodOccurrance Subtract(int occurances)
        {
            DateOnly last = Range.Start;
            // Mirrors Add by stepping one day before each start: Subtract(2) from March 2024 goes
            // from 1 March to 29 February, then from 1 February to 31 January, giving January.
            for (int i = 1; i <= occurances; i++)
            {
                last = new PeriodOccurrance(Type, last).Range.Start.AddDays(-1);
            }
            return new PeriodOccurrance(Type, last);
        }

        public override bool Equals([NotNullWhen(true)] object? obj)
        {
            if (obj is PeriodOccurrance other)
                if (other.Range == Range)
                    return (other.Type == Type);
            return false;
        }

        public static bool operator ==(PeriodOccurrance p1, PeriodOccurrance p2)
        {
            return p1.Equals(p2);
        }
        public static bool operator !=(PeriodOccurrance p1, PeriodOccurrance p2)
        {
            return !(p1 == p2);
        }
    }
}
