/*
 * Backs the HMI view. It loads this device's registration from the device service, derives the HMI
 * software from the registered station, and offers commands to reassign the station, check for
 * updates, install, and launch the software. OnNavigatedTo runs Refresh, which fills Device,
 * RegisteredLocation and AppVersion. The other commands read those values, so they depend on a
 * Refresh having succeeded. Setting RegisteredLocation notifies Software, and setting AppVersion
 * notifies IsInstalled. Loading and error state go through the shared State model.
 */
using System.Windows;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using SemanticVersion = Velopack.SemanticVersion;
using Torvevel.Desktop;
using Torvevel.Desktop.WPF.Mvvm;
using Torvevel.Desktop.WPF.Mvvm.ViewModels;
using Torvevel.Launcher.Services;
using Torvevel.ParaMeter.API.Client;
using Torvevel.ParaMeter.API.Models;
using Torvevel.ParaMeter.API.Models.Requests;
using Torvevel.ParaMeter.Common;
using Torvevel.Desktop.WPF.Models;
using Torvevel.Desktop.WPF.Mvvm.Services;
using Torvevel.Desktop.Hosting;
using Torvevel.Desktop.WPF.Mvvm.Models;
using Refit;

namespace Torvevel.Launcher.ViewModels;

public partial class HmiViewViewModel : ObservableObject, INavigationAwareViewModel
{
    private readonly IParaMeterClient _paraMeterClient;
    private readonly IDeviceService _service;
    private readonly IWindowManagerService _windowManager;
    private readonly SoftwareManagementService _softwareManager;

    /// <summary>
    ///     The registered location of the current device.
    /// </summary>
    [ObservableProperty]
    [NotifyPropertyChangedFor(nameof(Software))]
    private Station? _registeredLocation;

    /// <summary>
    ///     The device.
    /// </summary>
    [ObservableProperty] private DeviceModel? _device;

    /// <summary>
    ///     The mac address of the current device.
    /// </summary>
    [ObservableProperty] private string? _macAddress;

    /// <summary>
    ///     The current HMI software.
    /// </summary>
    public HmiSoftware? Software => RegisteredLocation == null ? null : EnumHelper.GetSoftwareForStation(RegisteredLocation.Value);

    /// <summary>
    ///     <c>true</c> if the device is unregistered.
    /// </summary>
    [ObservableProperty] private bool _isUnregistered;

    /// <summary>
    ///     The observable model for the app state.
    /// </summary>
    public StateModel State { get; } = new();

    /// <summary>
    /// UpdateStatus holds the text from update checks. Refresh and ReassignHmi both reset it to
    /// empty.
    /// </summary>
    [ObservableProperty] private bool _softwareUpdateAvailable;
    [ObservableProperty] private string? _updateStatus;

    /// <summary>
    ///     The version of the HMI software installed on this device or null if the software isn't installed. 
    /// </summary>
    [ObservableProperty] 
    [NotifyPropertyChangedFor(nameof(IsInstalled))]
    private SemanticVersion? _appVersion;

    /// <summary>
    ///     <c>true</c> if the software is installed, <c>false</c> otherwise. <c>null</c> if the software or app version might
    ///     not be determined.
    /// </summary>
    public bool? IsInstalled => Software == null ? null : AppVersion != null;

    /// <summary>
    /// Holds the latest progress text from InstallSoftware and ends as "Complete!" when the install
    /// finishes.
    /// </summary>
    [ObservableProperty] private string? _installProgress;

    public HmiViewViewModel(IParaMeterClient paraMeterClient, IDeviceService service, IWindowManagerService windowManager, SoftwareManagementService softwareManager)
    {
        _paraMeterClient = paraMeterClient;
        _service = service;
        _windowManager = windowManager;
        _softwareManager = softwareManager;
        // The MAC address is read once here, and Refresh does not update it.
        MacAddress = DeviceIdProvider.GetMacAddress();
    }

    public void OnNavigatedFrom()
    {
    }

    public void OnNavigatedTo(object? parameter)
    {
        // Each navigation to the view reloads the device info through the generated
        // RefreshCommand.
        RefreshCommand.Execute(null);
    }

    [RelayCommand]
    public async Task ReassignHmi()
    {
        // This throws instead of showing a message when no Refresh has set Device yet.
        if (Device == null)
        {
            throw new Exception("Device was not set!");
        }

        UpdateStatus = string.Empty;
        
        var dlgResult = _windowManager.ShowDialog<ReassignHmiDialogViewModel>(new ShowWindowOptions
        {
            Width = 650,
            Height = 400,
            StartupLocation = WindowStartupLocation.CenterOwner
        });

        // Only a true result, set by the dialog's OK, leads to a reassignment. Cancel or close
        // does nothing.
        if (dlgResult.Result == true)
        {
            State.Loading = true;
            try
            {
                // ResultParameter is the SelectedStation that ReassignHmiDialogViewModel.OK
                // passes. The device id goes both in the route and in the request body.
                IApiResponse result = await _paraMeterClient.ReassignDevice(Device.Id,
                    new ReassignDeviceRequest { Id = Device.Id, Station = (Station)dlgResult.ResultParameter });

                // A Refit IApiResponse carries failures in Error instead of throwing, so the error
                // is rethrown here to reach the catch.
                if (result.Error != null)
                    throw result.Error;
            }
            catch (Exception ex)
            {
                State.SetError("Could not reassign device: " + ex.Message);
                // This returns without calling Refresh because Refresh starts with
                // State.ClearError and would hide this message.
                return;
            }

            // The reload recomputes Software and AppVersion for the new station.
            await Refresh();
        }
    }

    [RelayCommand]
    public async Task Refresh()
    {
        State.ClearError();
        State.Loading = true;
        try
        {
            var info = await _service.GetInfo();
            // This is set before AppVersion because Software is derived from RegisteredLocation.
            // For example, a station with no software mapping gives Software null, then AppVersion
            // null, then IsInstalled null.
            RegisteredLocation = info.Location;
            Device = info;
            IsUnregistered = false;
            AppVersion = Software == null ? null : _softwareManager.GetInstalledVersion(Software.Value);
            State.Loading = false;
            UpdateStatus = string.Empty;
        }
        catch (UnregisteredDeviceException)
        {
            // An unregistered device is shown as unregistered, not as an error.
            IsUnregistered = true;
            State.Loading = false;
        }
        catch (ApiException ex) when (ex?.ReasonPhrase?.Contains("No content", StringComparison.OrdinalIgnoreCase) == true)
        {
            // An ApiException whose reason phrase contains "No content", in any letter case, is
            // treated the same as UnregisteredDeviceException.
            IsUnregistered = true;
            State.Loading = false;
        }
        catch (Exception ex)
        {
            // Device and location are assigned only after GetInfo succeeds, so on this path they
            // keep their previous values.
            State.SetError(ex.Message);
        }
    }

    [RelayCommand]
    public async Task CheckForUpdates()
    {
        if (Software == null)
        {
            UpdateStatus = "Please select a software to check for updates.";
            return;
        }
        
        SemanticVersion latestVersion;
        try
        {
            (SoftwareUpdateAvailable, latestVersion) = await _softwareManager.CheckForUpdate(Software.Value);
        }
        catch (Exception ex)
        {
            // For example the software is running or not installed: the reason is shown instead.
            UpdateStatus = ex.Message;
            return;
        }
        
        // The tuple from CheckForUpdate sets SoftwareUpdateAvailable and the version shown in the
        // message.
        if (SoftwareUpdateAvailable)
        {
            UpdateStatus = $"Version {latestVersion} is available for update!";
        }
        else
        {
            // The :g format gives the short date and short time of the factory clock.
            UpdateStatus = $"No updates are available. Running version {latestVersion}. Last checked {FactoryClock.Now.DateTimeOffset:g}";
        }
    }

    [RelayCommand]
    public async Task InstallSoftware()
    {
        if (Software == null)
        {
            MessageBox.Show("Could not determine software to install!");
            return;
        }

        var progress = new Progress<string>();
        // Each reported string is posted to the application dispatcher, so InstallProgress changes
        // on the UI thread.
        progress.ProgressChanged += (s, e) =>
        {
            TorvevelMvvmApplication.Current.Dispatcher.BeginInvoke(() =>
            {
                InstallProgress = e;
            });
        };
        
        await _softwareManager.InstallSoftware(Software.Value, progress);

        // The following Refresh reads the installed version again, so IsInstalled reflects the new
        // install.
        InstallProgress = $"Complete!";
        await Refresh();
    }

    [RelayCommand]
    public async Task LaunchHmiSoftware()
    {
        if (Device == null)
            throw new Exception("Device not set.");
        
        if (Software == null)
        {
            MessageBox.Show("No software could be determined based on location.");
            return;
        }

        // The installed version is queried fresh here instead of using the AppVersion cached by
        // Refresh.
        if (_softwareManager.GetInstalledVersion(Software.Value) == null)
        {
            MessageBox.Show("Software is not installed!");
            return;
        }

        await _softwareManager.LaunchSoftware(Software.Value);
    }
}
