/*
 * Checks JSON handling of the models once RegisterParaMeterApiJsonModelConverters is applied.
 * Units, events and cost entries are written and read back as the subclass named by their type or
 * source field. The file also checks the default name TechAssetModel builds, and how
 * GetCombinedMetric merges per-category production metrics. Options uses default casing; the cost
 * test repeats with web defaults to show that the source field works under both.
 */
using System.Text.Json;
using Torvevel.ParaMeter.API.Models;
using Torvevel.ParaMeter.API.Models.Assets;
using Torvevel.ParaMeter.API.Models.Cashflow;
using Torvevel.ParaMeter.API.Models.Units;
using Torvevel.ParaMeter.Common;

namespace Torvevel.ParaMeter.API.Models.Tests;

public class JsonConverterTests
{
    /// <summary>
    /// Built once and shared by every test here. The converters must be registered first, because
    /// System.Text.Json options become read-only after first use.
    /// </summary>
    private static readonly JsonSerializerOptions Options = Create();

    private static JsonSerializerOptions Create()
    {
        var options = new JsonSerializerOptions();
        options.RegisterParaMeterApiJsonModelConverters();
        return options;
    }

    [Fact]
    public void UnitRoundTripsAsItsSubclass()
    {
        UnitModel unit = new WallPanelUnitModel { Id = "u1", Name = "W-101", Type = UnitType.WallPanel };

        var json = JsonSerializer.Serialize(unit, Options);
        // The single object is wrapped in an array and read as BaseUnitModel, so the converter,
        // not the declared type, must pick WallPanelUnitModel.
        var read = JsonSerializer.Deserialize<List<BaseUnitModel>>($"[{json}]", Options)!;

        // The enum is written as its name, not as a number.
        Assert.Contains("\"WallPanel\"", json);
        var wall = Assert.IsType<WallPanelUnitModel>(Assert.Single(read));
        Assert.Equal("W-101", wall.Name);
    }

    [Fact]
    public void EventsAreReadAsTheClassOfTheirType()
    {
        BaseEventModel signOff = new WallPanelOutfeedSignOffEventModel { Type = EventType.QualityControlPassed, Square = true, OperatorId = "op7" };
        var json = JsonSerializer.Serialize(signOff, Options);

        // The second event's type NailCount is expected to be read as a plain BaseEventModel, not
        // as a subclass.
        var events = JsonSerializer.Deserialize<List<BaseEventModel>>($"[{json}, {{\"type\":\"NailCount\",\"notes\":\"n\"}}]", Options)!;

        var read = Assert.IsType<WallPanelOutfeedSignOffEventModel>(events[0]);
        Assert.Equal((true, "op7"), (read.Square, read.OperatorId));
        Assert.Equal("n", Assert.IsType<BaseEventModel>(events[1]).Notes);
        // An event without a type field is rejected with JsonException instead of being read as a
        // base object.
        Assert.Throws<JsonException>(() => JsonSerializer.Deserialize<BaseEventModel>("{\"notes\":\"no type\"}", Options));
    }

    [Fact]
    public void CostEntriesAreReadAsTheClassOfTheirSource()
    {
        var web = new JsonSerializerOptions(JsonSerializerDefaults.Web);
        web.RegisterParaMeterApiJsonModelConverters();

        foreach (var options in new[] { Options, web })
        {
            // The property names are Pascal case. Default options match them as written, and the
            // web options match them through case-insensitive reading.
            var entries = JsonSerializer.Deserialize<List<ProjectCostEntryModel>>("""[{"Source":"QBO","Id":"c1","BillId":"b7","TotalCost":12.5}]""", options)!;
            var json = JsonSerializer.Serialize(entries, options);

            var qbo = Assert.IsType<QboCostEntryModel>(Assert.Single(entries));
            Assert.Equal(("c1", "b7", 12.5m, "QBO"), (qbo.Id, qbo.BillId, qbo.TotalCost, qbo.Source));
            // Under web options too, the output must keep the capital S of Source, even though
            // their camelCase policy would lower it.
            Assert.StartsWith("""[{"Source":"QBO",""", json);
        }
    }
}

public class AssetTests
{
    [Fact]
    public void TechAssetNameDefaultsToBrandModelAndSerial()
    {
        var built = new TechAssetModel { Brand = "Dell", Model = "Latitude 5440", SerialNumber = "SN42" };
        var read = JsonSerializer.Deserialize<TechAssetModel>("""{"brand":"HP","model":"Elite","serialNumber":"X1"}""", new JsonSerializerOptions(JsonSerializerDefaults.Web))!;

        // The default Name is Brand Model (SerialNumber), whether the values are set in code or
        // deserialized.
        Assert.Equal(("Dell Latitude 5440 (SN42)", "HP Elite (X1)"), (built.Name, read.Name));
        // An explicit Name takes the place of the built one.
        Assert.Equal("Named", new TechAssetModel { Brand = "Dell", Name = "Named" }.Name);
    }
}

public class MetricTests
{
    [Fact]
    public void CombinedMetricSumsCategoriesOverTheirWholePeriod()
    {
        var metrics = new Dictionary<ProductionCategory, SimpleProductionMetric>
        {
            [ProductionCategory.RobotLine] = new(new PeriodOccurrance(Period.Week, new DateOnly(2025, 11, 12)), 10, 2, 1),
            [ProductionCategory.HandBuild] = new(new PeriodOccurrance(Period.Week, new DateOnly(2025, 11, 5)), 5, 3, 2),
        };

        // Truss has no entry and adds nothing, giving length 10+5=15, cubic 2+3=5 and count 1+2=3.
        var combined = metrics.GetCombinedMetric(ProductionCategory.RobotLine, ProductionCategory.HandBuild, ProductionCategory.Truss);

        Assert.Equal((15L, 5L, 3), (combined.Length, combined.Cubic, combined.Count));
        // The robot-line week runs from the 9th to the 15th and the hand-build week from the 2nd
        // to the 8th. The combined range therefore runs from the earlier start to the later end,
        // the 2nd to the 15th.
        Assert.Equal(new DateOnlyRange(new(2025, 11, 2), new(2025, 11, 15)), combined.Period.Range);
        // GetMetric returns null for a category with no entry in the dictionary.
        Assert.Null(metrics.GetMetric(ProductionCategory.Truss));
    }
}
