using Microsoft.Extensions.Http.Resilience;
using Microsoft.Extensions.Options;
using System.Net.Http;

namespace Torvevel.ParaMeter.API;

/// <summary>
/// Internal configuration result for storing DashboardApiBuilder settings.
/// </summary>
internal class DashboardApiBuilderResult
{
    /// <summary>
    /// Stores references, not copies. Any change to the configuration or handler list after Build
    /// is still seen by the registration lambdas.
    /// </summary>
    internal DashboardApiBuilderResult(
        DashboardApiConfiguration configuration,
        List<Type> messageHandlers,
        Action<HttpStandardResilienceOptions>? httpStandardResilienceOptions,
        Func<HttpRequestMessage, CancellationToken, Task<string?>> authHeaderHandler)
    {
        Configuration = configuration;
        MessageHandlers = messageHandlers;
        HttpStandardResilienceOptions = httpStandardResilienceOptions;
        AuthHeaderHandler = authHeaderHandler;

    }

    /// <summary>
    /// DashboardApiConfiguration set for client.
    /// </summary>
    public DashboardApiConfiguration Configuration { get; set; }

    /// <summary>
    /// Custom message handlers.
    /// </summary>
    public List<Type> MessageHandlers { get; set; }

    /// <summary>
    /// Instance of <see cref="HttpStandardResilienceOptions" />.
    /// </summary>
    public Action<HttpStandardResilienceOptions>? HttpStandardResilienceOptions { get; set; }

    /// <summary>
    /// Auth Handler
    /// </summary>
    public Func<HttpRequestMessage, CancellationToken, Task<string?>> AuthHeaderHandler { get; internal set; }
}


/// <summary>
/// Builder for create DashboardApi settings.
/// </summary>
public sealed class DashboardApiBuilder
{
    /// <summary>
    /// These defaults take effect when neither AddConfiguration nor the With methods are called:
    /// the production endpoint, no auto redirect, and resilience on.
    /// </summary>
    private DashboardApiConfiguration _configuration = new DashboardApiConfiguration();

    private List<Type> _messageHandlers = new List<Type>();

    private Action<HttpStandardResilienceOptions>? _httpStandardResilienceOptions;

    /// <summary>
    /// Stays null unless WithAuthHeaderHandler is called.
    /// </summary>
    private Func<HttpRequestMessage, CancellationToken, Task<string?>> _authHeaderHandler;

    /// <summary>
    /// Adds a <see cref="IOptions" /> into the builder.
    /// </summary>
    public DashboardApiBuilder AddConfiguration(IOptions<DashboardApiConfiguration> configuration)
    {
        // This replaces the whole configuration object. Calls to WithEndpoint or AllowAutoRedirect
        // made earlier are lost, and later calls write into the options instance.
        _configuration = configuration.Value;
        return this;
    }

    /// <summary>
    /// Overrides the default endpoint.
    /// </summary>
    /// <param name="endpoint"></param>
    public DashboardApiBuilder WithEndpoint(string endpoint)
    {
        _configuration.Endpoint = endpoint;
        return this;
    }

    /// <summary>
    /// Configures Refit to allow or disallow auto redirect. Defaults to false.
    /// </summary>
    /// <param name="allowAutoRedirect"></param>
    public DashboardApiBuilder AllowAutoRedirect(bool allowAutoRedirect)
    {
        _configuration.AllowAutoRedirect = allowAutoRedirect;
        return this;
    }

    /// <summary>
    /// Adds a custom <see cref="DelegatingHandler" /> to the HttpClient pipeline.
    /// </summary>
    /// <typeparam name="T"></typeparam>
    public DashboardApiBuilder AddHttpMessageHandler<T>() where T : DelegatingHandler
    {
        // Adding the same type twice adds it to the pipeline twice.
        _messageHandlers.Add(typeof(T));
        return this;
    }

    /// <summary>
    /// Allows resilience operations with <see cref="HttpStandardResilienceOptions" />.
    /// </summary>
    /// <param name="configure"></param>
    public DashboardApiBuilder WithResilience(Action<HttpStandardResilienceOptions> configure)
    {
        // Only the last delegate is kept. It is applied only while UseResilience is true.
        _httpStandardResilienceOptions = configure;
        return this;
    }

    /// <summary>
    /// Call to set authentication handler, which will return the authorization token for a given request.
    /// This could be useful for large applications where you need to keep bearer tokens up to date.
    /// <br /><br />
    /// NOTE: The request message will contain the URL if you need URL specific logic in order to fetch tokens
    /// or you could setup multiple clients for different APIs.
    /// </summary>
    public DashboardApiBuilder WithAuthHeaderHandler(Func<HttpRequestMessage, CancellationToken, Task<string?>> handler)
    {
        // A later call replaces any earlier handler.
        _authHeaderHandler = handler;
        return this;
    }

    /// <summary>
    /// Builds a <see cref="DashboardApiBuilderResult" /> instance.
    /// </summary>
    internal DashboardApiBuilderResult Build()
    {
        return new DashboardApiBuilderResult(_configuration, _messageHandlers, _httpStandardResilienceOptions, _authHeaderHandler);
    }
}
