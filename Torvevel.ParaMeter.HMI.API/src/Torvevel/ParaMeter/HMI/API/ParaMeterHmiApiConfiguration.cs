/*
 * Plain settings read when the HMI clients are registered; defaults point at the production
 * endpoint, with resilience on and automatic redirects off.
 */
namespace Torvevel.ParaMeter.HMI.API;

public sealed class ParaMeterHmiApiConfiguration
{
    public string Endpoint { get; set; } = CommonEndpoints.Production;
    public bool UseResilience { get; set; } = true;
    public bool AllowAutoRedirect { get; set; } = false;
}

public static class CommonEndpoints
{
    public const string Production = "https://hmi.dashboard.factory.example";
    public const string Staging = "https://hmi.dev.dashboard.factory.example";
    public const string Development = "https://localhost:56911";
}
