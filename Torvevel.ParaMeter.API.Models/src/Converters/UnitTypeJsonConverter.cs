/*
 * Does the same type-property dispatch as UnitModelJsonConverter, but for abstract types
 * assignable to BaseUnitModel. Reading picks the concrete class from the type value, and writing
 * serializes by runtime type.
 */
using System.Text.Json.Serialization;
using System.Text.Json;
using Torvevel.ParaMeter.API.Models.Units;
using System;
using Torvevel.ParaMeter.Common;

namespace Torvevel.ParaMeter.API.Models.Converters;

public class UnitTypeJsonConverter : JsonConverter<BaseUnitModel>
{
	public override bool CanConvert(Type type)
	{
		// Declining concrete types lets the inner Deserialize and Serialize calls reach the
		// concrete classes without looping back here.
		return typeof(BaseUnitModel).IsAssignableFrom(type) && type.IsAbstract;
	}

	public override BaseUnitModel Read(ref Utf8JsonReader reader, Type typeToConvert, JsonSerializerOptions options)
	{
		using JsonDocument jsonDocument = JsonDocument.ParseValue(ref reader);
		JsonElement root = jsonDocument.RootElement;

		// Checks "type" first, then "Type". If neither is present, the JSON can't be mapped and
		// JsonException is thrown.
		if (!root.TryGetProperty("type", out JsonElement typeProperty) && !root.TryGetProperty("Type", out typeProperty))
		{
			throw new JsonException("Cannot determine type without type property.");
		}

		UnitType type = JsonSerializer.Deserialize<UnitType>(typeProperty, options);

		Type valueType = type switch
		{
			UnitType.WallPanel => typeof(WallPanelUnitModel),
			UnitType.ClosedWall => typeof(ClosedWallUnitModel),
			UnitType.RoofPanel => typeof(RoofFloorPanelUnitModel),
			UnitType.FloorPanel => typeof(RoofFloorPanelUnitModel),
			UnitType.Truss => typeof(TrussUnitModel),
			_ => throw new NotImplementedException()
		};

		return (BaseUnitModel)JsonSerializer.Deserialize(root, valueType, options);
	}

	public override void Write(Utf8JsonWriter writer, BaseUnitModel value, JsonSerializerOptions options)
	{
		// An object's runtime type is never abstract, so CanConvert rejects it and this call does
		// not recurse.
		JsonSerializer.Serialize(writer, value, value.GetType(), options);
	}
}
