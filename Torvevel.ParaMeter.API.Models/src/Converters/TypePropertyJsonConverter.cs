using System.Text.Json.Serialization;
using System.Text.Json;

namespace Torvevel.ParaMeter.API.Models.Converters;

/// <summary>
/// Reads a T by picking the concrete class from its type property (lowercase name first, then PascalCase),
/// and writes it by runtime type so that subclass properties are written.
/// </summary>
public abstract class TypePropertyJsonConverter<T, TType>(string typePropertyName = "type") : JsonConverter<T> where T : class
{
	private readonly string _pascalTypePropertyName = char.ToUpperInvariant(typePropertyName[0]) + typePropertyName[1..];
	private JsonSerializerOptions? _options, _baseOptions;

	/// <summary>
	/// The concrete class a value of the given type is read as.
	/// </summary>
	protected abstract Type GetValueType(TType type);

	/// <summary>
	/// Matches only T itself, so the subclasses use default handling.
	/// </summary>
	public override bool CanConvert(Type type)
	{
		return type == typeof(T);
	}

	public override T Read(ref Utf8JsonReader reader, Type typeToConvert, JsonSerializerOptions options)
	{
		using JsonDocument jsonDocument = JsonDocument.ParseValue(ref reader);
		JsonElement root = jsonDocument.RootElement;

		if (!root.TryGetProperty(typePropertyName, out JsonElement typeProperty) && !root.TryGetProperty(_pascalTypePropertyName, out typeProperty))
		{
			throw new JsonException("Cannot determine type without type property.");
		}

		TType type = JsonSerializer.Deserialize<TType>(typeProperty, options)!;

		return (T)JsonSerializer.Deserialize(root, GetValueType(type), ValueOptions(options))!;
	}

	public override void Write(Utf8JsonWriter writer, T value, JsonSerializerOptions options)
	{
		JsonSerializer.Serialize(writer, value, value.GetType(), ValueOptions(options));
	}

	/// <summary>
	/// The options the concrete class is read and written with: the caller's options without this converter,
	/// so the base class itself does not come back here.
	/// </summary>
	protected virtual JsonSerializerOptions ValueOptions(JsonSerializerOptions options)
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
