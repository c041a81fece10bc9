using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;
using Microsoft.Extensions.Options;

namespace Torvevel.Desktop.Auth.Entra;

/// <summary>
/// A builder for configuring Azure AD authentication.
/// </summary>
public class EntraAuthBuilder
{
    private bool _deviceAuthMode;
    private bool _logPII;
    private Type _loggerType;

    internal EntraAuthBuilder() { }

    /// <summary>
    /// Registers exactly one IEntraAuthService. Without a Use call, _deviceAuthMode stays false and
    /// Windows account mode is used. The last Use call wins.
    /// </summary>
    internal void Build(IServiceCollection services)
    {
        if (_deviceAuthMode)
        {
            // The factory runs on first resolution. GetService returns null if the logger type
            // isn't registered, which leaves logging off. The cast holds because WithLogging
            // checked the type.
            services.AddSingleton<IEntraAuthService>(x =>
                new EntraDeviceAuthService(x.GetRequiredService<IOptions<AzureAdSettings>>(), _loggerType != null ? (ILogger)x.GetService(_loggerType) : null)
                {
                    LogPii = _logPII
                });
        }
        else
        {
            services.AddSingleton<IEntraAuthService>(x =>
                new EntraWindowsAccountAuthService(x.GetRequiredService<IOptions<AzureAdSettings>>(), _loggerType != null ? (ILogger)x.GetService(_loggerType) : null)
                {
                    LogPii = _logPII
                });
        }
    }

    /// <summary>
    /// Configures self logging for the Azure AD authentication.
    /// </summary>
    /// <typeparam name="T">The logger type.</typeparam>
    /// <param name="logPii">A value indicating whether to log personally identifiable information.</param>
    /// <returns>The builder.</returns>
    public EntraAuthBuilder WithLogging<T>(bool logPii = false) where T : ILogger
    {
        return WithLogging(typeof(T), logPii);
    }

    /// <summary>
    /// Configures self logging for the Azure AD authentication.
    /// </summary>
    /// <param name="loggerType">The logger type (ILogger).</param>
    /// <param name="logPii">A value indicating whether to log personally identifiable information.</param>
    /// <returns>The builder.</returns>
    /// <exception cref="Exception">Throws an exception if the given type does not implement Microsoft ILogger.</exception>
    public EntraAuthBuilder WithLogging(Type loggerType, bool logPii = false)
    {
        // Checked here so a bad type fails at setup rather than when the service is first
        // resolved.
        if (!loggerType.IsAssignableTo(typeof(ILogger)))
            throw new Exception("Invalid logger type, logger must implement ILogger");
        
        // A later WithLogging call replaces both values.
        _logPII = logPii;
        _loggerType = loggerType;
        return this;
    }

    /// <summary>
    /// Configures the Entra Integration to use Device Authentication.
    /// </summary>
    /// <returns>The builder.</returns>
    public EntraAuthBuilder UseDeviceAuth()
    {
        _deviceAuthMode = true;
        return this;
    }

    /// <summary>
    /// Configures the Entra Integration to use Windows Account Authentication.
    /// </summary>
    /// <returns>The builder.</returns>
    public EntraAuthBuilder UseWindowsAccountAuth()
    {
        _deviceAuthMode = false;
        return this;
    }
}
