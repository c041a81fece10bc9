using System.Text.Json.Serialization;
using System.Text.Json;

using Torvevel.ParaMeter.API.Models.Assets;
using Torvevel.ParaMeter.Common;

namespace Torvevel.ParaMeter.API.Models.Converters;

/// <summary>
/// Reads any abstract AssetModel (such as FleetAssetModel) by picking the concrete asset class from its
/// "assetType" or "AssetType" property.
/// </summary>
public class AssetTypeJsonConverter : JsonConverter<AssetModel>
{
	/// <summary>
	/// Only abstract types match, so concrete asset classes use default handling and do not come back
	/// into this converter.
	/// </summary>
	public override bool CanConvert(Type type)
	{
		return typeof(AssetModel).IsAssignableFrom(type) && type.IsAbstract;
	}

	public override AssetModel Read(ref Utf8JsonReader reader, Type typeToConvert, JsonSerializerOptions options)
	{
		using JsonDocument jsonDocument = JsonDocument.ParseValue(ref reader);
		JsonElement root = jsonDocument.RootElement;

		if (!root.TryGetProperty("assetType", out JsonElement typeProperty) && !root.TryGetProperty("AssetType", out typeProperty))
		{
			throw new JsonException("Cannot determine type without type property.");
		}

		AssetType type = JsonSerializer.Deserialize<AssetType>(typeProperty, options);

		// Only vehicles and trailers have an abstract base (FleetAssetModel). Any other type throws.
		Type valueType = type switch
		{
			AssetType.Vehicle => typeof(VehicleAssetModel),
			AssetType.Trailer => typeof(TrailerAssetModel),
			_ => throw new NotImplementedException()
		};

		return (AssetModel)JsonSerializer.Deserialize(root, valueType, options);
	}

	/// <summary>
	/// Serializes by runtime type so that subclass properties are written.
	/// </summary>
	public override void Write(Utf8JsonWriter writer, AssetModel value, JsonSerializerOptions options)
	{
		JsonSerializer.Serialize(writer, value, value.GetType(), options);
	}
}
