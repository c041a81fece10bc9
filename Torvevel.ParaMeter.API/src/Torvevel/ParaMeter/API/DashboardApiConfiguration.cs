namespace Torvevel.ParaMeter.API;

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
    /// Determine if the client should allow auto redirect.
    /// </summary>
    public bool AllowAutoRedirect { get; set; }

    /// <summary>
    /// Determine if the default resilience handler should be added.
    /// </summary>
    public bool UseResilience { get; set; } = true;
}
