/*
 * Collects client settings through chained calls that each return the same builder, and Build
 * packs them into an HmiApiBuilderResult that the service registration reads. Nothing is checked
 * here, and the last call to each setter wins.
 */
using Microsoft.Extensions.Http.Resilience;
using Microsoft.Extensions.Options;

namespace Torvevel.ParaMeter.HMI.API;

public sealed class HmiApiBuilder
{
    private ParaMeterHmiApiConfiguration _configuration = new();
    private readonly List<Type> _messageHandlers = new();
    private Action<HttpStandardResilienceOptions>? _httpStandardResilienceOptions;
    private Func<HttpRequestMessage, CancellationToken, Task<string>>? _authHeaderHandler;

    /// <summary>
    /// Replaces the whole configuration object, so WithEndpoint or AllowAutoRedirect called earlier
    /// are lost; called later, they write into the object taken from Value.
    /// </summary>
    public HmiApiBuilder AddConfiguration(IOptions<ParaMeterHmiApiConfiguration> configuration)
    {
        _configuration = configuration.Value;
        return this;
    }

    public HmiApiBuilder WithEndpoint(string endpoint)
    {
        _configuration.Endpoint = endpoint;
        return this;
    }

    public HmiApiBuilder AllowAutoRedirect(bool allowAutoRedirect)
    {
        _configuration.AllowAutoRedirect = allowAutoRedirect;
        return this;
    }

    /// <summary>
    /// Only the type is stored; an instance is resolved from the container for each client, in the
    /// order the types were added.
    /// </summary>
    public HmiApiBuilder AddHttpMessageHandler<T>() 
        where T : HttpMessageHandler
    {
        _messageHandlers.Add(typeof(T));
        return this;
    }

    public HmiApiBuilder WithResilience(Action<HttpStandardResilienceOptions> configure)
    {
        _httpStandardResilienceOptions = configure;
        return this;
    }

    public HmiApiBuilder WithAuthHeaderHandler(Func<HttpRequestMessage, CancellationToken, Task<string>> handler)
    {
        _authHeaderHandler = handler;
        return this;
    }

    internal HmiApiBuilderResult Build()
    {
        return new HmiApiBuilderResult(
            _configuration, 
            _messageHandlers, 
            _httpStandardResilienceOptions, 
            _authHeaderHandler);
    }
}
