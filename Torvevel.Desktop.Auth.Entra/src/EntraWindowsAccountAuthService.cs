/*
 * Obtains a signed-in user's access token through an MSAL public client that uses the Windows
 * broker. The constructor configures the client once from AzureAdSettings. GetAccessToken then
 * tries three routes in order: first silently for the first account in the cache, then silently
 * for the account signed into Windows when the cache is empty, and finally an interactive sign-in
 * when MSAL reports that user interaction is required. The interactive route relies on the WPF
 * application's main window for its parent handle.
 */
using Microsoft.Extensions.Logging;
using Microsoft.Extensions.Options;
using Microsoft.Identity.Client;
using Microsoft.Identity.Client.Broker;
using System.Windows;
using System.Windows.Interop;

namespace Torvevel.Desktop.Auth.Entra;

/// <summary>
/// A service for authenticating with Entra via Windows Account Authentication.
/// </summary>
public class EntraWindowsAccountAuthService : IEntraAuthService
{
    private readonly ILogger _logger;
    private AzureAdSettings _azureAdSettings;
    private IPublicClientApplication _service;
    internal bool LogPii { get; set; }

    /// <summary>
    /// Initializes a new instance of the <see cref="EntraWindowsAccountAuthService"/> class.
    /// </summary>
    /// <param name="options">The options.</param>
    /// <param name="logger">The logger.</param>
    public EntraWindowsAccountAuthService(IOptions<AzureAdSettings> options, ILogger logger = null)
    {
        _azureAdSettings = options.Value;
        _logger = logger;

        // The window handle is read only when a sign-in window must be shown, so this can run
        // before the main window exists, but it must exist by then. A null AppName falls back to
        // "Torvevel" as the broker title.
        var config = PublicClientApplicationBuilder.Create(_azureAdSettings.ClientId)
                                                   .WithTenantId(_azureAdSettings.TenantId)
                                                   .WithParentActivityOrWindow(
                                                        () => new WindowInteropHelper(Application.Current.MainWindow).Handle)
                                                   .WithBroker(new BrokerOptions(BrokerOptions.OperatingSystems.Windows)
                                                               {
                                                                   Title = _azureAdSettings.AppName ?? "Torvevel"
                                                               })
                                                   .WithDefaultRedirectUri();
        if (_logger != null)
        {
            config = config.WithLogging(new IdentityLogger(_logger), LogPii);
        }

        _service = config.Build();
    }

    /// <inheritdoc />
    public async Task<string> GetAccessToken()
    {
        // The same scopes are used by all three attempts.
        var scopes = _azureAdSettings.Scopes;
        
        try
        {
            // Only the first cached account is tried. The ?. turns a null account list into a null
            // account, which leads to the operating-system account route below.
            var existingAccount = (await _service.GetAccountsAsync())?.FirstOrDefault();
            
            if (existingAccount != null)
            {
                _logger?.LogDebug($"Found existing account {existingAccount.Username}");
            
                // If the cached token can't be renewed silently, MSAL throws
                // MsalUiRequiredException, which the catch below turns into an interactive
                // sign-in.
                var silentResult = await _service.AcquireTokenSilent(scopes, existingAccount)
                                                 .ExecuteAsync();

                _logger?.LogDebug($"Silent token aquisition succeeded.");
                
                return silentResult.AccessToken;
            }
            
            _logger?.LogDebug($"Failed to find existing account.");

            // OperatingSystemAccount asks the broker for the user currently signed into Windows,
            // so a first run can succeed without any prompt.
            var systemUserAccountRetrieval = await _service.AcquireTokenSilent(scopes, PublicClientApplication.OperatingSystemAccount)
                                                           .ExecuteAsync();

            _logger?.LogDebug($"Silent token aquisition succeeded.");
            
            return systemUserAccountRetrieval.AccessToken;
        }
        catch (MsalUiRequiredException ex)
        {
            _logger?.LogDebug(ex.Message);
            _logger?.LogDebug("Showing auth UI");
            
            // Errors from this interactive attempt, such as a cancelled sign-in, are not caught
            // and reach the caller.
            var authResult = await _service.AcquireTokenInteractive(scopes)
                                           .ExecuteAsync();

            _logger?.LogDebug("Auth UI returned a token.");
            return authResult.AccessToken;
        }
        catch (Exception)
        {
            throw;
        }
    }
}
