/*
 * Reads a JSON object declared as UnitModel by checking its type property and deserializing into
 * the matching concrete unit class. Writing serializes a unit by its runtime type.
 */
using System.Text.Json.Serialization;
using System.Text.Json;

using Torvevel.ParaMeter.API.Models.Units;
using Torvevel.ParaMeter.Common;

namespace Torvevel.ParaMeter.API.Models.Converters;

public class UnitModelJsonConverter : JsonConverter<UnitModel>
{
	public override bool CanConvert(Type type)
	{
		return type == typeof(UnitModel);
	}

	public override UnitModel Read(ref Utf8JsonReader reader, Type typeToConvert, JsonSerializerOptions options)
	{
		using JsonDocument jsonDocument = JsonDocument.ParseValue(ref reader);
		JsonElement root = jsonDocument.RootElement;

		// Accepts only "type" or "Type" spelled exactly. Any other casing, or no such property,
		// throws JsonException.
		if (!root.TryGetProperty("type", out JsonElement typeProperty) && !root.TryGetProperty("Type", out typeProperty))
		{
			throw new JsonException("Cannot determine type without type property.");
		}

		// Reads the enum with the caller's options, so the accepted form of the value depends on
		// those options.
		UnitType type = JsonSerializer.Deserialize<UnitType>(typeProperty, options);

		// RoofPanel and FloorPanel both map to RoofFloorPanelUnitModel. Any other value throws
		// NotImplementedException.
		Type valueType = type switch
		{
			UnitType.WallPanel => typeof(WallPanelUnitModel),
			UnitType.ClosedWall => typeof(ClosedWallUnitModel),
			UnitType.RoofPanel => typeof(RoofFloorPanelUnitModel),
			UnitType.FloorPanel => typeof(RoofFloorPanelUnitModel),
			UnitType.Truss => typeof(TrussUnitModel),
			_ => throw new NotImplementedException()
		};

		// CanConvert accepts only UnitModel itself, so this call for a concrete class is not
		// routed back to this converter.
		return (UnitModel)JsonSerializer.Deserialize(root, valueType, options);
	}

	public override void Write(Utf8JsonWriter writer, UnitModel value, JsonSerializerOptions options)
	{
		JsonSerializerOptions newOptions = new(options);
		newOptions.Converters.Remove(this);

		JsonSerializer.Serialize(writer, value, value.GetType(), options);
	}
}
