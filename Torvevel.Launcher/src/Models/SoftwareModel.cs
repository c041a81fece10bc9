/*
 * Wraps one HmiSoftware value as an observable view model. Create asks the management service for
 * install state and version, and the generated commands pass check, launch and install requests to
 * that service, then copy the results into bound properties.
 */
using System;
using System.Threading.Tasks;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using SemanticVersion = Velopack.SemanticVersion;
using Torvevel.Launcher.Models;
using Torvevel.Launcher.Services;
using Torvevel.ParaMeter.Common;

namespace Torvevel.Launcher.Models;

public partial class SoftwareModel : ObservableObject
{
    /// <summary>
    /// Both fields are set only through Create; a model built any other way has a null service and
    /// software.
    /// </summary>
    private SoftwareManagementService _service;
    private HmiSoftware _software;

    public string Name { get; set; }

    [ObservableProperty] private bool _installed;

    [ObservableProperty] private SemanticVersion _installedVersion;

    /// <summary>
    /// Stays null until CheckForUpdate runs, so a view can tell "not checked" apart from "no
    /// update".
    /// </summary>
    [ObservableProperty] private bool? _updateAvailable;

    [ObservableProperty] private string _installationProgress = string.Empty;

    public static SoftwareModel Create(HmiSoftware software, SoftwareManagementService manager)
    {
        return new SoftwareModel
        {
            _service = manager,
            _software = software,
            Name = software.GetDescription(),
            Installed = manager.IsInstalled(software),
            InstalledVersion = manager.GetInstalledVersion(software)
        };
    }

    [RelayCommand]
    public async Task CheckForUpdate()
    {
        var updateInfo = await _service.CheckForUpdate(_software);
        UpdateAvailable = updateInfo.Item1;
    }

    [RelayCommand]
    public async Task Launch()
    {
        await _service.LaunchSoftware(_software);
    }

    [RelayCommand]
    public async Task Install()
    {
        // Progress captures the current synchronization context, so each reported string is
        // written to InstallationProgress on the caller's thread.
        var reporter = new Progress<string>();
        reporter.ProgressChanged += (s, e) => InstallationProgress = e;
        await _service.InstallSoftware(_software, reporter);
        // Install state is read again from the service so the view reflects the outcome of the
        // install.
        Installed = _service.IsInstalled(_software);
    }
}
