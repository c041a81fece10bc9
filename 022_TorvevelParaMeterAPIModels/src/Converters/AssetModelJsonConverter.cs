using System.Text.Json.Serialization;
using System.Text.Json;

using Torvevel.ParaMeter.API.Models.Assets;
using Torvevel.ParaMeter.Common;

namespace Torvevel.ParaMeter.API.Models.Converters;

/// <summary>
/// Reads an AssetModel by picking the concrete asset class from its "assetType" or "AssetType" property.
/// </summary>
public class AssetModelJsonConverter : JsonConverter<AssetModel>
{
	private JsonSerializerOptions? _options, _baseOptions;

	/// <summary>
	/// Matches only AssetModel itself, so the subclasses use default handling.
	/// </summary>
	public override bool CanConvert(Type type)
	{
		return type == typeof(AssetModel);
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

		// Assets without a class of their own (general tools, unknown) are read as the base asset.
		Type valueType = type switch
		{
			AssetType.Vehicle => typeof(VehicleAssetModel),
			AssetType.Trailer => typeof(TrailerAssetModel),
			AssetType.Tech => typeof(TechAssetModel),
			_ => typeof(AssetModel)
		};

		return (AssetModel)JsonSerializer.Deserialize(root, valueType, BaseOptions(options));
	}

	/// <summary>
	/// Serializes by runtime type so that subclass properties are written.
	/// </summary>
	public override void Write(Utf8JsonWriter writer, AssetModel value, JsonSerializerOptions options)
	{
		JsonSerializer.Serialize(writer, value, value.GetType(), BaseOptions(options));
	}

	/// <summary>
	/// The caller's options without this converter, so the base class itself does not come back here.
	/// </summary>
	private JsonSerializerOptions BaseOptions(JsonSerializerOptions options)
	{
		if (_options != options)
		{
			JsonSerializerOptions newOptions = new(options);
			newOptions.Converters.Remove(this);
			(_options, _baseOptions) = (options, newOptions);
		}
		return _baseOptions!;
	}
}
