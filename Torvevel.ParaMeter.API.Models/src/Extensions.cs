/*
 * Holds extension helpers for the API models. One method sets up System.Text.Json options with the
 * model converters. The others look up metrics in dictionaries keyed by category or unit type,
 * merge several category metrics into one, walk every unit of a building, copy a vehicle asset
 * into an update request and filter units by type. The lookups return null instead of throwing,
 * and GetCombinedMetric is built on the category lookup.
 */
using Torvevel.ParaMeter.API.Models.Assets;
using Torvevel.ParaMeter.API.Models.Converters;
using Torvevel.ParaMeter.API.Models.Requests;
using Torvevel.ParaMeter.API.Models.Units;
using Torvevel.ParaMeter.Common;

using System.Text.Json;
using System.Text.Json.Serialization;

namespace Torvevel.ParaMeter.API.Models
{
    public static class Extensions
    {
        /// <summary>
        /// System.Text.Json tries converters in list order and uses the first one whose CanConvert
        /// accepts the type, so where two converters handle the same type, the one added earlier
        /// wins.
        /// </summary>
        public static void RegisterParaMeterApiJsonModelConverters(this JsonSerializerOptions options)
        {
            options.Converters.Add(new JsonStringEnumConverter());
            options.Converters.Add(new UnitTypeJsonConverter());
            options.Converters.Add(new EventModelJsonConverter());
            options.Converters.Add(new UnitModelJsonConverter());
            options.Converters.Add(new AssetTypeJsonConverter());
            options.Converters.Add(new AssetModelJsonConverter());
            options.Converters.Add(new AssetEventJsonConverter());
            options.Converters.Add(new ScheduleItemConverter());
            options.Converters.Add(new LocationEntryConverter());
            // Lets deserialization match JSON property names to model properties regardless of
            // letter case.
            options.PropertyNameCaseInsensitive = true;
        }

        /// <summary>
        /// Returns null both when the dictionary itself is null and when the category is absent, so
        /// callers only need one null check.
        /// </summary>
        public static SimpleProductionMetric GetMetric(this Dictionary<ProductionCategory, SimpleProductionMetric> metrics, ProductionCategory category)
        {
            if(metrics is null) { return null; }

            if (metrics.TryGetValue(category, out var value))
            { return value; }

            return null;
        }

        public static BuildingProgressMetric GetMetric(this Dictionary<UnitType, BuildingProgressMetric> metrics, UnitType type)
        {
            if (metrics is null) { return null; }

            if (metrics.TryGetValue(type, out var value))
            { return value; }

            return null;
        }
        /// <summary>
        /// Returns a single metric that sums length, cubic and count over the requested categories,
        /// with a period covering all of them. Categories that are missing are skipped. If none is
        /// found, the result is still a metric: its totals are zero and its range is default to
        /// default, not null. For example, one category spanning days 5 to 10 with length 100 and
        /// another spanning days 1 to 20 with length 50 give days 1 to 20, length 150, and the
        /// period type of the second category.
        /// </summary>
        public static SimpleProductionMetric GetCombinedMetric(this Dictionary<ProductionCategory, SimpleProductionMetric> metrics, params ProductionCategory[] categories)
        {
            if (metrics is null) { return null; }

            // The result's period runs from the earliest start to the latest end among the categories.
            DateOnly start = default, end = default;
            Period type = default;

            long totalLength = 0, totalCubic = 0;
            int totalCount = 0;

            // A category listed twice is added twice, because nothing removes duplicates.
            foreach(var category in categories)
            {
                if(metrics.GetMetric(category) is { } metric)
                {
                    // The first category found sets start; a later one replaces it only if earlier.
                    if(start == default || metric.Period.Range.Start.IsBefore(start))
                    { start = metric.Period.Range.Start; type = metric.Period.Type; }

                    // The default end is DateOnly.MinValue, so the first metric found always sets
                    // the end.
                    if(metric.Period.Range.End.IsAfter(end))
                    { end = metric.Period.Range.End; }

                    totalLength += metric.Length;
                    totalCount += metric.Count;
                    totalCubic += metric.Cubic;
                }
            }

            return new(new PeriodOccurrance { Type = type, Range = new(start, end) }, totalLength, totalCubic, totalCount);

        }

        /// <summary>
        /// Yields units lazily in this order: units in bundles of sections, then units in unsorted
        /// bundles, then loose unsorted units. Adding to or removing from these lists while the
        /// sequence is being enumerated makes the List enumerator throw.
        /// </summary>
        public static IEnumerable<UnitModel> GetAllUnits(this BuildingModel building)
        {
            foreach(var section in building.Sections)
            {
                foreach(var bundle in section.Bundles)
                {
                    foreach(var unit in bundle.Units)
                    {
                        yield return unit;
                    }
                }
            }

            foreach(var bundle in building.UnsortedBundles)
            {
                foreach(var unit in bundle.Units)
                {
                    yield return unit;
                }
            }

            foreach(var unit in building.UnsortedUnits)
            {
                yield return unit;
            }
        }

        /// <summary>
        /// Copies the editable fields of the asset into the request and returns the same request,
        /// so calls can be chained. AssignedUserId becomes null when the asset has no assigned
        /// user.
        /// </summary>
        public static UpdateVehicleRequest FillFrom(this UpdateVehicleRequest request, VehicleAssetModel model)
        {
            request.Description = model.Description;
            request.AssignedLocation = model.AssignedLocation;
            request.AssetId = model.Id;
            request.AssignedUserId = model.AssignedUser?.Id;
            request.Notes = model.Notes;
            request.InsuranceCompany = model.InsuranceCompany;
            request.InsurancePolicyNumber = model.InsurancePolicyNumber;
            request.Name = model.Name;
            request.Make = model.Make;
            request.Model = model.Model;
            request.Year = model.Year;
            request.Color = model.Color;
            request.LicensePlate = model.LicensePlate;
            request.LicensePlateProvince = model.LicensePlateProvince;
            request.LicensePlateExpiration = model.LicensePlateExpiration;
            request.InsuranceExpiration = model.InsuranceExpiration;

            return request;
        }

        /// <summary>
        /// The filter is deferred, so it runs only when the result is enumerated, and it sees the
        /// source as it is at that moment.
        /// </summary>
        public static IEnumerable<UnitModel> OfUnitType(this IEnumerable<UnitModel> units, UnitType type)
        {
            return units.Where(x => x.Type == type);
        }
    }
}
