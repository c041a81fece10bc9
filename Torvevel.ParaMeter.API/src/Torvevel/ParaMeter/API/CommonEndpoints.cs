namespace Torvevel.ParaMeter.API;

/// <summary>
/// Common endpoints for ParaMeter application.
/// </summary>
public static class CommonEndpoints
{
    /// <summary>
    /// The production endpoint.
    /// </summary>
    public const string Production = "https://service.example";

    /// <summary>
    /// The staging endpoint.
    /// </summary>
    public const string Staging = "https://dev.service.example";

    /// <summary>
    /// The development endpoint.
    /// </summary>
    public const string Development = "https://localhost:39801";
} 
