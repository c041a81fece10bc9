namespace Torvevel.Desktop.Auth.Entra;

/// <summary>
/// A service for authenticating with Entra.
/// </summary>
public interface IEntraAuthService
{
    /// <summary>
    /// Gets an access token.
    /// </summary>
    /// <returns>The token.</returns>
    Task<string> GetAccessToken();
}
