namespace Torvevel.Desktop.Auth.Entra;

/// <summary>
/// Azure AD settings.
/// </summary>
public class AzureAdSettings
{
    /// <summary>
    /// Gets or sets the client ID.
    /// </summary>
    public string ClientId { get; set; }

    /// <summary>
    /// Gets or sets the tenant ID.
    /// </summary>
    public string TenantId { get; set; }

    /// <summary>
    /// Gets or sets the client secret.
    /// </summary>
    public string ClientSecret { get; set; }

    /// <summary>
    /// Gets the scopes.
    /// </summary>
    public string[] Scopes { get; set; }

    /// <summary>
    /// The application name.
    /// </summary>
    public string AppName { get; set; }
}
