using System.Text.Json.Serialization;
using System.Text.Json;

using Torvevel.ParaMeter.API.Models.Units;
using Torvevel.ParaMeter.Common;
using Torvevel.ParaMeter.Common.Extensions;

namespace Torvevel.ParaMeter.API.Models.Converters;

/// <summary>
/// Reads a BaseEventModel by picking the concrete event class from the category of its "type" or
/// "Type" property.
/// </summary>
public class EventModelJsonConverter : JsonConverter<BaseEventModel>
{
	private JsonSerializerOptions? _options, _baseOptions;

	/// <summary>
	/// Matches only BaseEventModel itself, so the subclasses use default handling.
	/// </summary>
	public override bool CanConvert(Type type)
	{
		return type == typeof(BaseEventModel);
	}

	public override BaseEventModel Read(ref Utf8JsonReader reader, Type typeToConvert, JsonSerializerOptions options)
	{
		using JsonDocument jsonDocument = JsonDocument.ParseValue(ref reader);
		JsonElement root = jsonDocument.RootElement;

		if (!root.TryGetProperty("type", out JsonElement typeProperty) && !root.TryGetProperty("Type", out typeProperty))
		{
			throw new JsonException("Cannot determine type without type property.");
		}

		EventType type = JsonSerializer.Deserialize<EventType>(typeProperty, options);

		// Events without a class of their own are read as the base event.
		Type valueType = type.GetCategorySafe() switch
		{
			EventTypeCategory.OutfeedSignoffEvent => typeof(WallPanelOutfeedSignOffEventModel),
			EventTypeCategory.DeviceEvent or EventTypeCategory.OperatorEvent or EventTypeCategory.OperatorTimeTrackingEvent => typeof(DeviceEventModel),
			_ => typeof(BaseEventModel)
		};

		return (BaseEventModel)JsonSerializer.Deserialize(root, valueType, BaseOptions(options));
	}

	/// <summary>
	/// Serializes by runtime type so that subclass properties are written.
	/// </summary>
	public override void Write(Utf8JsonWriter writer, BaseEventModel value, JsonSerializerOptions options)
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
