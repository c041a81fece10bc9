namespace Torvevel.ParaMeter.API.Client;

/// <summary>
/// Configuration for the API client.
/// </summary>
public sealed class DashboardApiConfiguration
{
    /// <summary>
    /// Endpoint to use for the API.
    /// </summary>
    public string Endpoint { get; set; } = CommonEndpoints.Production;

    /// <summary>
    /// Endpoint to use for the AI API.
    /// </summary>
    public string AIEndpoint { get; set; } = "https://ai.gauge-service.example";

    /// <summary>
    /// Determine if the client should allow auto redirect.
    /// </summary>
    public bool AllowAutoRedirect { get; set; }
}
