using Microsoft.Extensions.Http.Resilience;

namespace Torvevel.ParaMeter.HMI.API;

/// <summary>
/// Carries the builder's collected settings to AddParaMeterHmi. The handler list is the builder's
/// own list, not a copy, and either delegate may be null, meaning default resilience options or no
/// Authorization value getter.
/// </summary>
internal class HmiApiBuilderResult
{
    /// <summary>
    /// Used as is; its Endpoint becomes every client's base address.
    /// </summary>
    public ParaMeterHmiApiConfiguration Configuration { get; set; }

    public List<Type> MessageHandlers { get; set; }

    public Action<HttpStandardResilienceOptions>? HttpStandardResilienceOptions { get; set; }
    public Func<HttpRequestMessage, CancellationToken, Task<string>>? AuthHeaderHandler { get; internal set; }

    internal HmiApiBuilderResult(
        ParaMeterHmiApiConfiguration configuration, 
        List<Type> messageHandlers, 
        Action<HttpStandardResilienceOptions>? httpStandardResilienceOptions,
        Func<HttpRequestMessage, CancellationToken, Task<string>>? authHeaderHandler)
    {
        Configuration = configuration;
        MessageHandlers = messageHandlers;
        HttpStandardResilienceOptions = httpStandardResilienceOptions;
        AuthHeaderHandler = authHeaderHandler;
    }
}
