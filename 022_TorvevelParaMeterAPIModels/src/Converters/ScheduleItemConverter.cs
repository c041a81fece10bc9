using System.Text.Json.Serialization;
using System.Text.Json;

using Torvevel.ParaMeter.API.Models.Scheduling;
using Torvevel.ParaMeter.Common.Enums.Scheduling;

namespace Torvevel.ParaMeter.API.Models.Converters;

/// <summary>
/// Reads a BaseScheduleItemModel by picking the concrete item class from its "type" or "Type" property.
/// </summary>
public class ScheduleItemConverter : JsonConverter<BaseScheduleItemModel>
{
	private JsonSerializerOptions? _options, _baseOptions;

	/// <summary>
	/// Matches only BaseScheduleItemModel itself, so the subclasses use default handling.
	/// </summary>
	public override bool CanConvert(Type type)
	{
		return type == typeof(BaseScheduleItemModel);
	}

	public override BaseScheduleItemModel Read(ref Utf8JsonReader reader, Type typeToConvert, JsonSerializerOptions options)
	{
		using JsonDocument jsonDocument = JsonDocument.ParseValue(ref reader);
		JsonElement root = jsonDocument.RootElement;

		if (!root.TryGetProperty("type", out JsonElement typeProperty) && !root.TryGetProperty("Type", out typeProperty))
		{
			throw new JsonException("Cannot determine type without type property.");
		}

		ScheduleItemType type = JsonSerializer.Deserialize<ScheduleItemType>(typeProperty, options);

		// Logistics tasks are booked for a time of day; the other kinds are read as the base item.
		Type valueType = type switch
		{
			ScheduleItemType.Logistics => typeof(BaseScheduleItemWithTime),
			_ => typeof(BaseScheduleItemModel)
		};

		return (BaseScheduleItemModel)JsonSerializer.Deserialize(root, valueType, BaseOptions(options));
	}

	/// <summary>
	/// Serializes by runtime type so that subclass properties are written.
	/// </summary>
	public override void Write(Utf8JsonWriter writer, BaseScheduleItemModel value, JsonSerializerOptions options)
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
