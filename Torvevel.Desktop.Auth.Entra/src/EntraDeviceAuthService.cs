/*
 * Obtains an app-only access token from Entra ID with MSAL's client-credentials flow. The
 * constructor builds a confidential client once from the client ID, tenant ID and secret in
 * AzureAdSettings. Each GetAccessToken call then asks that client for a token for the configured
 * scopes, with no user or sign-in prompt involved.
 */
using Microsoft.Extensions.Logging;
using Microsoft.Extensions.Options;
using Microsoft.Identity.Client;

namespace Torvevel.Desktop.Auth.Entra;

/// <summary>
/// A service for authenticating with Entra via Device Authentication.
/// </summary>
public class EntraDeviceAuthService : IEntraAuthService
{
    private AzureAdSettings _azureAdSettings;
    private ILogger _logger;
    private IConfidentialClientApplication _service;
    internal bool LogPii { get; set; }

    /// <summary>
    /// Initializes a new instance of the <see cref="EntraDeviceAuthService"/> class.
    /// </summary>
    /// <param name="options">The options.</param>
    /// <param name="logger">The logger.</param>
    public EntraDeviceAuthService(IOptions<AzureAdSettings> options, ILogger logger = null)
    {
        _azureAdSettings = options.Value;
        _logger = logger;

        var config = ConfidentialClientApplicationBuilder.Create(_azureAdSettings.ClientId)
                                                         .WithTenantId(_azureAdSettings.TenantId)
                                                         .WithClientSecret(_azureAdSettings.ClientSecret);

        // Without a logger MSAL gets no logging hook, so its internal messages are dropped.
        if (_logger != null)
        {
            config = config.WithLogging(new IdentityLogger(_logger), LogPii);
        }

        _service = config.Build();
    }

    /// <inheritdoc />
    public async Task<string> GetAccessToken()
    {
        // No exception is caught here, so MSAL failures reach the caller.
        var authResult = await _service
                               .AcquireTokenForClient(_azureAdSettings.Scopes)
                               .ExecuteAsync();

        return authResult.AccessToken;
    }
}
