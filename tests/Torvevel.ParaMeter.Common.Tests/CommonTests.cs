/*
 * Covers helpers in Torvevel.ParaMeter.Common. Enum extensions read display names, descriptions
 * and serialized member values. PeriodOccurrance and PeriodTools handle periods, and FactoryClock
 * converts UTC to factory local time. The clock test sets TZ to a zone far from the factory's, so
 * a result that depended on the machine zone would fail; it then restores TZ.
 */
using Torvevel.ParaMeter.Common;

namespace Torvevel.ParaMeter.Common.Tests;

public class EnumHelperTests
{
    [Fact]
    public void NameDescriptionAndMemberValue()
    {
        // GetName returns the display text, which can differ from the member name, as Named shows.
        Assert.Equal("Named/Custom Location", LocationType.Named.GetName());
        Assert.Equal("The name of a custom location", LocationType.Named.GetDescription());
        Assert.Equal("Created", AssetEventType.Created.GetName());
        Assert.Equal("QA", PhotoType.QA.GetMemberValue());
        // A member without a member value gives null; the Required variant throws
        // NullReferenceException for that same member.
        Assert.Null(AssetEventType.Created.GetMemberValue());
        Assert.Equal("QA", PhotoType.QA.GetMemberValueRequired());
        Assert.Throws<NullReferenceException>(() => AssetEventType.Created.GetMemberValueRequired());
    }
}

public class PeriodTests
{
    [Fact]
    public void PeriodsCoverWholeWeeksAndFiscalQuarters()
    {
        // 2025-11-05 is a Wednesday; weeks run Sunday to Saturday, quarter 1 starts in October.
        var week = new PeriodOccurrance(Period.Week, new DateOnly(2025, 11, 5));
        Assert.Equal(new DateOnlyRange(new(2025, 11, 2), new(2025, 11, 8)), week.Range);
        // Two occurrences built from different days of the same week compare equal, so equality
        // follows the period, not the given date.
        Assert.Equal(week, new PeriodOccurrance(Period.Week, new DateOnly(2025, 11, 8)));

        var quarter = new PeriodOccurrance(Period.Quarter, new DateOnly(2025, 11, 5));
        Assert.Equal(new DateOnlyRange(new(2025, 10, 1), new(2025, 12, 31)), quarter.Range);
        // November counts as quarter 1 because quarters start in October.
        Assert.Equal(1, DateTools.GetQuarter(new DateOnly(2025, 11, 5)));
    }

    [Fact]
    public void LeadingPeriodsGroupResultsNewestFirst()
    {
        var march = new PeriodOccurrance(Period.Month, new DateOnly(2025, 3, 15));
        // Counts back three months from March, newest first: March, February, January.
        var periods = PeriodTools.GetLeadingPeriodOccurrances(march, 3);
        Assert.Equal([new DateOnly(2025, 3, 1), new DateOnly(2025, 2, 1), new DateOnly(2025, 1, 1)], periods.Select(x => x.Range.Start));
        // Each range ends on the month's last day, here 28 in February.
        Assert.Equal(new DateOnly(2025, 2, 28), periods[1].Range.End);

        DateOnly[] dates = [new(2025, 1, 31), new(2025, 3, 1), new(2025, 3, 31)];
        var groups = PeriodTools.GroupResultsByPeriod(Period.Month, periods, dates, x => x).ToList();
        // Groups follow the order of periods: March holds the 1st and the 31st, February nothing,
        // and January the 31st, so the counts are 2, 0, 1.
        Assert.Equal([2, 0, 1], groups.Select(x => x.Count()));
        // An April date fits no given period and throws InvalidOperationException. ToList forces
        // the lazy sequence to run.
        Assert.Throws<InvalidOperationException>(() => PeriodTools.GroupResultsByPeriod(Period.Month, periods, [new DateOnly(2025, 4, 1)], x => x).ToList());
    }
}

public class FactoryClockTests
{
    [Fact]
    public void UniversalTimeOfUnspecifiedKindIsReadAsUtcWhateverTheMachineZone()
    {
        var zone = Environment.GetEnvironmentVariable("TZ");
        Environment.SetEnvironmentVariable("TZ", "Asia/Tokyo");
        TimeZoneInfo.ClearCachedData();
        try
        {
            // 19:00 UTC on 1 July is noon in the factory (UTC-7 in summer).
            var utc = new DateTime(2025, 7, 1, 19, 0, 0);
            Assert.Equal(new DateTime(2025, 7, 1, 12, 0, 0), FactoryClock.ConvertFromUniversalTime(utc));
            // The Utc-kind value gives the same result, so an Unspecified kind is read as UTC
            // rather than as Tokyo local time.
            Assert.Equal(new DateTime(2025, 7, 1, 12, 0, 0), FactoryClock.ConvertFromUniversalTime(DateTime.SpecifyKind(utc, DateTimeKind.Utc)));
        }
        finally
        {
            Environment.SetEnvironmentVariable("TZ", zone);
            TimeZoneInfo.ClearCachedData();
        }
    }
}
