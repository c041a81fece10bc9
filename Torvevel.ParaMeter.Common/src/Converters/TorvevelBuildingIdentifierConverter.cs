/*
 * JSON converter for nullable TorvevelBuildingIdentifier values. Reading accepts either a full
 * object or a string that Parse understands, and a null or blank string gives null; writing always
 * emits the object form. Both directions hand the value back to the serializer with a copy of the
 * options that lacks this converter, so the nested call does not loop back here.
 */
using System.Text.Json;
using System.Text.Json.Serialization;
using Torvevel.ParaMeter.Common.Extensions;

namespace Torvevel.ParaMeter.Common.Converters;
public class TorvevelBuildingIdentifierConverter : JsonConverter<TorvevelBuildingIdentifier?>
{
	public override bool CanConvert(Type typeToConvert)
	{
		return typeToConvert == typeof(TorvevelBuildingIdentifier);
	}

	public override TorvevelBuildingIdentifier? Read(ref Utf8JsonReader reader, Type typeToConvert, JsonSerializerOptions options)
	{
		if (reader.TokenType == JsonTokenType.StartObject)
		{
			var newOptions = new JsonSerializerOptions(options);
			// Only this instance is removed; the copy keeps every other converter.
			newOptions.Converters.Remove(this);
			return JsonSerializer.Deserialize<TorvevelBuildingIdentifier>(ref reader, newOptions);
		}

		var readValue = reader.GetString();
		if (string.IsNullOrWhiteSpace(readValue))
		{
			return null;
		}

		if (reader.TokenType == JsonTokenType.String)
		{
			return TorvevelBuildingIdentifier.Parse(readValue);
		}

		throw new JsonException("Could not parse TorvevelBuildingIdentifier from JSON.");
	}

	public override void Write(Utf8JsonWriter writer, TorvevelBuildingIdentifier? value, JsonSerializerOptions options)
	{
		if (value is null)
		{
			writer.WriteNullValue();
			return;
		}
		var newOptions = new JsonSerializerOptions(options);

		// Removes every converter of this type, not just this instance, before serializing by
		// runtime type.
		var otherConverters = newOptions.Converters.Where(c => c.GetType() != typeof(TorvevelBuildingIdentifierConverter)).ToList();
		newOptions.Converters.Clear();
		newOptions.Converters.AddRange(otherConverters);

		JsonSerializer.Serialize(writer, value, value.GetType(), newOptions);
	}
}
