/*
 * Checks for, downloads and applies app updates through one Velopack UpdateManager built in the
 * constructor from the configured UpdateUrl. PrelaunchUpdate and UpdateApp check, download and
 * then apply with a restart. UpdateInBackground only checks and downloads, and
 * ApplyInstalledUpdate later applies whatever the manager reports as pending restart.
 * PrelaunchUpdate, CheckForUpdates and UpdateApp skip all work when the app is not installed.
 * Velopack versions are handed out as NuGet SemanticVersions.
 */
using Microsoft.Extensions.Logging;
using Microsoft.Extensions.Options;
using NuGet.Versioning;
using Velopack;

namespace Torvevel.Desktop.Updates.Velopack;

public class VelopackUpdateService : IUpdateService
{
    private readonly ILogger<VelopackUpdateService>? _logger;
    private VelopackUpdateOptions _options;
    private UpdateManager _manager;

    public VelopackUpdateService(IOptions<VelopackUpdateOptions> options, ILogger<VelopackUpdateService>? logger = null)
    {
        _options = options.Value;
        // The manager is created once per instance, so the UpdateUrl read at construction is used
        // for every later call.
        _manager = new UpdateManager(_options.UpdateUrl);
        _logger = logger;
    }

    public void PrelaunchUpdate()
    {
        if (!_manager.IsInstalled)
        {
            return;
        }

        var newVersion = _manager.CheckForUpdates();

        if (newVersion is not null)
        {
            _manager.DownloadUpdates(newVersion);
            _manager.ApplyUpdatesAndRestart(newVersion);

        }

    }
    public async Task UpdateInBackground()
    {

       

        var newVersion = await _manager.CheckForUpdatesAsync();

        if (newVersion is not null)
        {
            await _manager.DownloadUpdatesAsync(newVersion);
            
        }

    }

    public Task<NuGet.Versioning.SemanticVersion> GetCurrentVersion()
    {
        return Task.FromResult(ToNuGetVersion(_manager.CurrentVersion));
    }

    /// <summary>
    /// Velopack reports its own SemanticVersion; the update service hands on NuGet's.
    /// </summary>
    private static NuGet.Versioning.SemanticVersion? ToNuGetVersion(global::Velopack.SemanticVersion? version)
    {
        // A null version stays null; otherwise the full string, prerelease label included, is
        // reparsed, so 2.1.0-beta.3 comes out as NuGet's 2.1.0-beta.3.
        return version is null ? null : NuGet.Versioning.SemanticVersion.Parse(version.ToFullString());
    }

    public async Task<UpdateInformation> CheckForUpdates()
    {
        var info = new UpdateInformation();

        if (_manager.IsInstalled)
        {
            var newVersion = await _manager.CheckForUpdatesAsync();
            // With no update, newVersion is null, which gives UpdateAvailable false and, through
            // the null-conditional chain, a null Version and null UpdateNotes.
            info.UpdateAvailable = newVersion is not null;
            info.Version = ToNuGetVersion(newVersion?.TargetFullRelease.Version);
            info.UpdateNotes = newVersion?.TargetFullRelease.NotesMarkdown;
            return info;
        }
        _logger?.LogDebug("Application is not installed; not able to check for updates.");
        return info;
        
    }

    public Task ApplyInstalledUpdate()
    {
        // This is non-null when a downloaded update awaits a restart, as after UpdateInBackground;
        // otherwise the method does nothing.
        if (_manager.UpdatePendingRestart is not null)
        {
            _logger?.LogInformation("Applying installed update.");
            _manager.ApplyUpdatesAndRestart(_manager.UpdatePendingRestart);
        }

        return Task.CompletedTask;
    }

    public Task UpdateApp()
    {
        return UpdateApp(null);
    }
    public async Task UpdateApp(Action<int>? progress)
    {
        
        if (!_manager.IsInstalled)
        {
            return;
        }

        var newVersion = await _manager.CheckForUpdatesAsync();

        if (newVersion is not null)
        {
            // The optional callback receives the download's progress as integers.
            await _manager.DownloadUpdatesAsync(newVersion, progress);
            _manager.ApplyUpdatesAndRestart(newVersion);

        }
    }
}
