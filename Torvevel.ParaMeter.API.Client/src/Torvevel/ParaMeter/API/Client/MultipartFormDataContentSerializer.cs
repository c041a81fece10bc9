using System.Net.Http;
using System.Reflection;
using System.Text.Json;
using Refit;

namespace Torvevel.ParaMeter.API.Client;

/// <summary>
/// Content serializer for the API. Values that JSON writes as a single string, number or boolean
/// (the fields of a multipart form: enums, dates, flags) go out as their plain text, as form
/// binding reads them; bodies go out as JSON, and responses are read as JSON.
/// </summary>
internal sealed class MultipartFormDataContentSerializer : IHttpContentSerializer
{
    private readonly JsonSerializerOptions _options;
    private readonly SystemTextJsonContentSerializer _json;

    public MultipartFormDataContentSerializer(JsonSerializerOptions options)
    {
        _options = options;
        _json = new SystemTextJsonContentSerializer(options);
    }

    public HttpContent ToHttpContent<T>(T item)
    {
        // Written with the same options as the JSON bodies, so enums keep the names their
        // converters give them.
        var element = JsonSerializer.SerializeToElement(item, _options);
        return element.ValueKind switch
        {
            JsonValueKind.String => new StringContent(element.GetString()!),
            JsonValueKind.Number or JsonValueKind.True or JsonValueKind.False => new StringContent(element.GetRawText()),
            _ => _json.ToHttpContent(item),
        };
    }

    public Task<T?> FromHttpContentAsync<T>(HttpContent content, CancellationToken cancellationToken = default)
        => _json.FromHttpContentAsync<T>(content, cancellationToken);

    public string? GetFieldNameForProperty(PropertyInfo propertyInfo)
        => _json.GetFieldNameForProperty(propertyInfo);
}
