using System.Text.Json;

using Torvevel.ParaMeter.Common;

namespace Torvevel.ParaMeter.API.Models.Converters;

/// <summary>
/// Reads a LocationEntryModel by picking the concrete location class from its "type" or "Type" property.
/// </summary>
public class LocationEntryConverter : TypePropertyJsonConverter<LocationEntryModel, LocationType>
{
	protected override Type GetValueType(LocationType type)
	{
		// Every kind of location has its own class. An unknown type throws.
		return type switch
		{
			LocationType.Station => typeof(FactoryLocationEntryModel),
			LocationType.Yard => typeof(YardLocationEntryModel),
			LocationType.Trailer => typeof(TrailerLocationEntryModel),
			LocationType.Named => typeof(NamedLocationEntryModel),
			LocationType.Bundled => typeof(BundledLocationEntryModel),
			LocationType.ClosedWall => typeof(ClosedWallLocationEntryModel),
			LocationType.LatLong => typeof(LatLongLocationEntryModel),
			LocationType.Project => typeof(ProjectLocationEntryModel),
			LocationType.Address => typeof(AddressLocationEntryModel),
			_ => throw new NotImplementedException()
		};
	}

	/// <summary>
	/// The caller's options: the concrete classes do not match this converter.
	/// </summary>
	protected override JsonSerializerOptions ValueOptions(JsonSerializerOptions options)
	{
		return options;
	}
}
