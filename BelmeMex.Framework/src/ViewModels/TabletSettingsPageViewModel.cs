/*
 * Shows the device found by the shared device-tracking service and lets the user rerun its lookup.
 * Device and StationName read the service on each access, so the view is told to re-read them
 * after every refresh.
 */
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using BelmeMex.Framework.Services;
using Torvevel.Desktop.WPF.Models;
using Torvevel.Desktop.WPF.Mvvm.ViewModels;
using Torvevel.ParaMeter.API.Models;
using Torvevel.ParaMeter.Common;

namespace BelmeMex.Framework.ViewModels;

/// <summary>
/// Shows the device this tablet is registered as on the server.
/// </summary>
public partial class TabletSettingsPageViewModel : ObservableObject, INavigationAwareViewModel
{
    private readonly IDeviceTrackingService _deviceTrackingService;

    public StateModel State { get; } = new();

    public DeviceModel? Device => _deviceTrackingService.DeviceInfo;

    /// <summary>
    /// With no device found this reads Unknown Station; otherwise it is the display name of the
    /// device's location.
    /// </summary>
    public string StationName => Device is null ? "Unknown Station" : EnumHelper.GetName(Device.Location);

    public TabletSettingsPageViewModel(IDeviceTrackingService deviceTrackingService)
    {
        _deviceTrackingService = deviceTrackingService;
    }

    public void OnNavigatedTo(object? parameter)
    {
    }

    public void OnNavigatedFrom()
    {
    }

    [RelayCommand]
    public async Task RefreshDevice()
    {
        State.Loading = true;
        try
        {
            // Loading is cleared only on success. On an exception the error state is set instead,
            // and both properties are still re-raised below in either case.
            await _deviceTrackingService.RefreshDeviceId();
            State.Loading = false;
        }
        catch (Exception ex)
        {
            State.SetError(ex);
        }

        OnPropertyChanged(nameof(Device));
        OnPropertyChanged(nameof(StationName));
    }
} // class
