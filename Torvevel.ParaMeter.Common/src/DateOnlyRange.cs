/*
 * Represents an inclusive span of calendar days with value equality over both ends. It tests
 * whether a DateOnly, DateTime or DateTimeOffset falls inside by reducing each one to a calendar
 * day.
 */
using System.Diagnostics.CodeAnalysis;

namespace Torvevel.ParaMeter.Common;

public struct DateOnlyRange
{
    public DateOnlyRange(DateOnly start, DateOnly end)
    {
        Start = start;
        End = end;
    }

    public DateOnly Start { get; set; }
    public DateOnly End { get; set; }

    public override readonly bool Equals([NotNullWhen(true)] object? obj)
    {
        if (obj is DateOnlyRange range)
            return range.Start == Start && range.End == End;
        return false;
    }

    public override readonly string ToString() => $"{Start.ToString()} - {End.ToString()}";

    public readonly string ToString(string format) => $"{Start.ToString(format)} - {End.ToString(format)}";

    /// <summary>
    /// Both ends count, so a range from a day to the same day contains exactly that day; Start is
    /// not checked against End, and if Start is after End nothing is contained.
    /// </summary>
    public readonly bool Contains(DateOnly date) => date >= Start && date <= End;

    /// <summary>
    /// Date takes the calendar day on the offset's own clock, with no conversion to another time
    /// zone.
    /// </summary>
    public readonly bool Contains(DateTimeOffset date) => Contains(date.Date);

    public readonly bool Contains(DateTime date)
    {
        var dateOnly = DateOnly.FromDateTime(date);
        return Contains(dateOnly);
    }

    public static bool operator ==(DateOnlyRange left, DateOnlyRange right) => left.Equals(right);

    public static bool operator !=(DateOnlyRange left, DateOnlyRange right) => !left.Equals(right);

    /// <summary>
    /// XOR keeps equal ranges on equal hashes, but a range and its swapped twin also collide.
    /// </summary>
    public override readonly int GetHashCode() => Start.GetHashCode() ^ End.GetHashCode();
}
