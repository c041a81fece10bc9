using System.Text.Json.Serialization;
using System.Text.Json;

using Torvevel.ParaMeter.Common;

namespace Torvevel.ParaMeter.API.Models.Converters;

/// <summary>
/// Reads a LocationEntryModel by picking the concrete location class from its "type" or "Type" property.
/// </summary>
public class LocationEntryConverter : JsonConverter<LocationEntryModel>
{
	/// <summary>
	/// LocationEntryModel is abstract, so only it matches and the concrete classes use default handling.
	/// </summary>
	public override bool CanConvert(Type type)
	{
		return type == typeof(LocationEntryModel);
	}

	public override LocationEntryModel Read(ref Utf8JsonReader reader, Type typeToConvert, JsonSerializerOptions options)
	{
		using JsonDocument jsonDocument = JsonDocument.ParseValue(ref reader);
		JsonElement root = jsonDocument.RootElement;

		if (!root.TryGetProperty("type", out JsonElement typeProperty) && !root.TryGetProperty("Type", out typeProperty))
		{
			throw new JsonException("Cannot determine type without type property.");
		}

		LocationType type = JsonSerializer.Deserialize<LocationType>(typeProperty, options);

		// Every kind of location has its own class. An unknown type throws.
		Type valueType = type switch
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

		return (LocationEntryModel)JsonSerializer.Deserialize(root, valueType, options);
	}

	/// <summary>
	/// Serializes by runtime type so that subclass properties are written.
	/// </summary>
	public override void Write(Utf8JsonWriter writer, LocationEntryModel value, JsonSerializerOptions options)
	{
		JsonSerializer.Serialize(writer, value, value.GetType(), options);
	}
}
