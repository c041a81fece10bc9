/*
 * Adapts MSAL's IIdentityLogger interface to a Microsoft.Extensions.Logging ILogger, so MSAL's own
 * diagnostics land in the application's log. IsEnabled filters by a minimum EventLogLevel, and Log
 * maps each entry's level and prefixes its message with "Identity: ".
 */
using Microsoft.Extensions.Logging;
using Microsoft.IdentityModel.Abstractions;

namespace Torvevel.Desktop.Auth.Entra;

/// <summary>
/// An identity logger for the EntraAuthService.
/// </summary>
internal class IdentityLogger : IIdentityLogger
{
    private readonly EventLogLevel _minLogLevel;
    private readonly ILogger _logger;

    /// <summary>
    /// Initializes a new instance of the <see cref="IdentityLogger"/> class.
    /// </summary>
    /// <param name="logger">The logger.</param>
    /// <param name="minLogLevel">The minimum log level.</param>
    internal IdentityLogger(ILogger logger, EventLogLevel minLogLevel = EventLogLevel.LogAlways)
    {
        _logger = logger;
        _minLogLevel = minLogLevel;
    }

    /// <inheritdoc />
    public bool IsEnabled(EventLogLevel eventLogLevel)
    {
        // LogAlways is the lowest EventLogLevel value, so with the default minimum every level is
        // enabled.
        return eventLogLevel >= _minLogLevel;
    }

    /// <inheritdoc />
    public void Log(LogEntry entry)
    {
        // A null logger silently drops the entry.
        _logger?.Log(ConvertLogLevel(entry.EventLogLevel), $"Identity: {entry.Message}");
    }

    private static LogLevel ConvertLogLevel(EventLogLevel level)
    {
        switch (level)
        {
            case EventLogLevel.Error:
                return LogLevel.Error;
            case EventLogLevel.Warning:
                return LogLevel.Warning;
            case EventLogLevel.Informational:
                return LogLevel.Information;
            case EventLogLevel.Verbose:
                return LogLevel.Debug;
            case EventLogLevel.Critical:
                return LogLevel.Critical;
            // LogAlways and any unlisted value fall here and are logged as Critical.
            default:
                return LogLevel.Critical;
        }
    }
}
