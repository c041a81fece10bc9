using System.Text.Json.Serialization;
using System.Text.Json;

using Torvevel.ParaMeter.API.Models.Assets;
using Torvevel.ParaMeter.Common;

namespace Torvevel.ParaMeter.API.Models.Converters;

/// <summary>
/// Reads an AssetEventModel by picking the concrete event class from its "type" or "Type" property.
/// </summary>
public class AssetEventJsonConverter : JsonConverter<AssetEventModel>
{
	private JsonSerializerOptions? _options, _baseOptions;

	/// <summary>
	/// Matches only AssetEventModel itself, so the subclasses use default handling.
	/// </summary>
	public override bool CanConvert(Type type)
	{
		return type == typeof(AssetEventModel);
	}

	public override AssetEventModel Read(ref Utf8JsonReader reader, Type typeToConvert, JsonSerializerOptions options)
	{
		using JsonDocument jsonDocument = JsonDocument.ParseValue(ref reader);
		JsonElement root = jsonDocument.RootElement;

		if (!root.TryGetProperty("type", out JsonElement typeProperty) && !root.TryGetProperty("Type", out typeProperty))
		{
			throw new JsonException("Cannot determine type without type property.");
		}

		AssetEventType type = JsonSerializer.Deserialize<AssetEventType>(typeProperty, options);

		// Events without a class of their own (created, unknown) are read as the base event.
		Type valueType = type switch
		{
			AssetEventType.VehicleMaintenance => typeof(VehicleMaintenanceAssetEventModel),
			AssetEventType.Assigned => typeof(AssetAssignedEventModel),
			AssetEventType.Navistream => typeof(NavistreamEventModel),
			AssetEventType.Trip => typeof(TripEventModel),
			AssetEventType.MilEvent => typeof(MilEventModel),
			AssetEventType.BatteryEvent => typeof(BatteryEventModel),
			_ => typeof(AssetEventModel)
		};

		return (AssetEventModel)JsonSerializer.Deserialize(root, valueType, BaseOptions(options));
	}

	/// <summary>
	/// Serializes by runtime type so that subclass properties are written.
	/// </summary>
	public override void Write(Utf8JsonWriter writer, AssetEventModel value, JsonSerializerOptions options)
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
