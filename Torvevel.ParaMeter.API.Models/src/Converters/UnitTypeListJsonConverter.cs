using System.Text.Json.Serialization;
using System.Text.Json;
using Torvevel.ParaMeter.API.Models.Units;

namespace Torvevel.ParaMeter.API.Models.Converters;

/// <summary>
/// Reads and writes a list of units, sending each element through the BaseUnitModel converter
/// registered in the options.
/// </summary>
public class UnitTypeListJsonConverter : JsonConverter<IList<BaseUnitModel>>
{
	public override bool CanConvert(Type type)
	{
		return typeof(IList<BaseUnitModel>).IsAssignableFrom(type);
	}

	public override IList<BaseUnitModel> Read(ref Utf8JsonReader reader, Type typeToConvert, JsonSerializerOptions options)
	{
		// The reader must be positioned on '['. Null or a non-array value throws.
		if (reader.TokenType != JsonTokenType.StartArray)
		{
			throw new JsonException();
		}

		// Skip the start token
		reader.Read();

		// An empty array leaves the list empty rather than null.
		List<BaseUnitModel> list = [];

		// Continue reading until the end of the array token is found
		while (reader.TokenType != JsonTokenType.EndArray)
		{
			// Read the current element
			var element = JsonSerializer.Deserialize<BaseUnitModel>(ref reader, options);

			// Add the element to the list
			list.Add(element);

			// Move to the next element
			reader.Read();
		}

		return list;
	}

	public override void Write(Utf8JsonWriter writer, IList<BaseUnitModel> value, JsonSerializerOptions options)
	{
		// Start writing the JSON array
		writer.WriteStartArray();

		// Write each element of the list
		foreach (var item in value)
		{
			// Items must not be null, because GetType is called on each one.
			JsonSerializer.Serialize(writer, item, item.GetType(), options);
		}

		// Finish writing the JSON array
		writer.WriteEndArray();
	}
}
