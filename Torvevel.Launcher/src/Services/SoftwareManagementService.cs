/*
 * Installs, launches and checks updates for HMI applications packaged with Velopack. Each
 * operation resolves the application's folders through the information provider. Installation
 * state is read from the current\sq.version manifest, and update checks compare that version with
 * the newest full release in the server's feed. Installs download and extract a portable zip, and
 * launches run the app's Update.exe.
 */
using Microsoft.Extensions.Options;
using SemanticVersion = Velopack.SemanticVersion;
using Torvevel.Desktop.Updates;
using Torvevel.Desktop.Updates.Velopack;
using Torvevel.Launcher.Models;
using Torvevel.ParaMeter.Common;
using Torvevel.ParaMeter.Common.Extensions;
using System;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Net.Http;
using System.Reflection.Metadata;
using System.Text.Json;
using System.Threading.Tasks;
using Velopack;
using Velopack.NuGet;
namespace Torvevel.Launcher.Services;

public class SoftwareManagementService
{
    private readonly InstallationConfiguration _config;
    private readonly HttpClient _client;
    private readonly ISoftwareInformationProvider _softProv;

    public SoftwareManagementService(IOptions<InstallationConfiguration> options, ISoftwareInformationProvider softwareInformationProvider, HttpClient client)
    {
        _config = options.Value;
        _client = client;
        _softProv = softwareInformationProvider;
    }

    /// <summary>
    /// An application counts as installed when the manifest file exists, whether or not it parses.
    /// </summary>
    public bool IsInstalled(HmiSoftware application)
    {
        var manifestPath = GetManifestFilePath(application);
        return File.Exists(manifestPath);
    }

    /// <summary>
    /// Returns (true, newer version) when an update exists, otherwise (false, installed version).
    /// Throws if the app is running or not installed.
    /// </summary>
    public async Task<(bool, SemanticVersion)> CheckForUpdate(HmiSoftware application)
    {
        var softwareInfo = _softProv.GetSoftwareInfoFor(application);
        if(CheckIfAnyRunning(application))
            throw new Exception("An application is currently running in the folder!");
        var installedVer = GetInstalledVersion(application);
        if (installedVer == null)
            throw new Exception("Application is not installed!");
        var releasesUrl = $"https://updates.vendor.example/{softwareInfo.UpdateServerFolder}/releases.win.json";
        var releasesContent = await _client.GetStringAsync(releasesUrl);
        // Only full packages are considered; delta packages are skipped.
        var releaseAssets = VelopackAssetFeed.FromJson(releasesContent).Assets.Where(r => r.Type == VelopackAssetType.Full);
        var update = releaseAssets.MaxByPolyfill(x => x.Version).FirstOrDefault() ?? throw new Exception("No last full release found!");

        // Example: installed 1.2.0 and newest full release 1.3.0 give (true, 1.3.0); if both are
        // 1.3.0 the result is (false, 1.3.0).
        return update.Version > installedVer ? (true, update.Version) : (false, installedVer);
    }

    private string GetManifestFilePath(HmiSoftware application)
    {
        var softwareInfo = _softProv.GetSoftwareInfoFor(application);
        return Path.Combine(softwareInfo.LocalFolder, "current", "sq.version");
    }

    public SemanticVersion? GetInstalledVersion(HmiSoftware application)
    {
        var manifestPath = GetManifestFilePath(application);
        if (PackageManifest.TryParseFromFile(manifestPath, out var package))
            return package.Version;
        return null;
    }

    private bool CheckIfAnyRunning(HmiSoftware application)
    {
        var softwareInfo = _softProv.GetSoftwareInfoFor(application);
        // When LocalFolder is rooted, as it is with the default base folder, Path.Combine returns
        // it unchanged.
        var location = Path.Combine(_config.BaseInstallFolder, softwareInfo.LocalFolder);
        var processes = Process.GetProcesses();
        // A process counts as running here if its executable path starts with the app folder,
        // compared case-insensitively.
        var running = processes.Any( x => TryGetFileName(x)?.StartsWith(location, StringComparison.OrdinalIgnoreCase) ?? false);
        // Every Process object from GetProcesses is disposed after the check.
        foreach (var process in processes)
            process.Dispose();
        return running;
    }

    string? TryGetFileName(Process p)
    {
        try
        {
            // Reading MainModule can throw for processes this user cannot inspect; those are
            // treated as not in the folder.
            return p.MainModule?.FileName;
        }
        catch (Exception)
        {
            return null;
        }
    }

    public async Task<bool> LaunchSoftware(HmiSoftware application)
    {
        var softwareInfo = _softProv.GetSoftwareInfoFor(application);
        // The app is started through Update.exe in its folder with the "start" argument; a missing
        // Update.exe returns false.
        var path = Path.Combine(softwareInfo.LocalFolder, "Update.exe");
        if (!File.Exists(path))
            return false;

        var processInfo = new ProcessStartInfo
        {
            FileName = path,
            Arguments = "start"
        };
        Process.Start(processInfo);
        return true;
    }

    public async Task<bool> InstallSoftware(HmiSoftware application, IProgress<string> progress)
    {
        var software = _softProv.GetSoftwareInfoFor(application);
        var url = $"https://updates.vendor.example/{software.UpdateServerFolder}/{software.AppName}-win-Portable.zip";
        var tempFolder = Path.Combine(_config.BaseInstallFolder, "temp");
        Directory.CreateDirectory(tempFolder);
        // The tick-based name keeps downloads distinct; CreateNew throws if the file already
        // exists.
        var downloadPath = Path.Combine(tempFolder, $"{DateTime.Now.Ticks}.zip");

        var progressHandler = new Progress<float>();
        progressHandler.ProgressChanged += (s, e) =>
        {
            // e is a fraction, so 0.5 reports "Downloading... (50.00% complete)".
            progress.Report($"Downloading... ({e * 100:N}% complete)");
        };

        // The stream is closed before extraction, so the zip is fully written and no longer
        // locked.
        using (var fs = new FileStream(downloadPath, FileMode.CreateNew, FileAccess.Write))
        {
            await _client.DownloadWithProgressAsync(url, fs, progressHandler);
        }
        
        progress.Report("Extracting...");
        // Extracts straight into the app folder, overwriting existing files.
        ZipFile.ExtractToDirectory(downloadPath, software.LocalFolder, overwriteFiles: true);

        progress.Report("Install complete!");
        File.Delete(downloadPath);


        return true;
    }
}
