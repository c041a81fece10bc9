/*
 * Backs the material requests page. Each navigation to the page runs Refresh, which fetches every
 * material request and keeps only those delivered to a factory station within this device's
 * location. Those requests replace the contents of the bound collection. The create commands open
 * a dialog through the window manager and refresh once ShowDialog returns. The stock pull variant
 * passes a context flagged as a stock pull, and the return variant passes the currently selected
 * request. A failed load shows an error dialog naming the station.
 */
using System;
using Torvevel.Desktop.WPF.Mvvm.ViewModels;
using CommunityToolkit.Mvvm.ComponentModel;
using Torvevel.ParaMeter.API.Client;
using Torvevel.ParaMeter.API.Client.Extensions;
using Torvevel.ParaMeter.API.Models.Material;
using System.Collections.ObjectModel;
using System.Threading.Tasks;
using CommunityToolkit.Mvvm.Input;
using BelmeMex.Framework.Services;
using Torvevel.Desktop.WPF.Mvvm.Services;
using BelmeMex.Framework.Models;
using System.Windows;
using System.Linq;
using Torvevel.ParaMeter.Common;
using Torvevel.ParaMeter.API.Models;
using Torvevel.Desktop.WPF.Mvvm;
using Torvevel.ParaMeter.Common.Extensions;
using Torvevel.Desktop.Hosting;

namespace BelmeMex.Framework.ViewModels;

public partial class MaterialRequestsPageViewModel : ObservableObject, INavigationAwareViewModel
{
    public ObservableCollection<MaterialRequestEntryModel> MaterialRequests { get; } = new();

    /// <summary>
    /// Shows a placeholder while the device record is unavailable, and otherwise shows the name of
    /// the device's location enum value.
    /// </summary>
    public string StationName => _trackingService.DeviceInfo is null ? "Unknown Station" : EnumHelper.GetName(_trackingService.DeviceInfo.Location);

    [ObservableProperty]
    private MaterialRequestEntryModel? _selectedRequest;
    private readonly IParaMeterClient _apiClient;
    private readonly IWindowManagerService _windowManagerService;
    private readonly IDeviceTrackingService _trackingService;

    public MaterialRequestsPageViewModel(IParaMeterClient client, IWindowManagerService windowManagerService, IDeviceTrackingService trackingService)
    {
        _apiClient = client;
        _windowManagerService = windowManagerService;
        _trackingService = trackingService;
    }

    public void OnNavigatedFrom()
    {

    }

    public void OnNavigatedTo(object parameter)
    {
        // The list is reloaded every time the page is shown, not just the first time.
        RefreshCommand.Execute(null);
    }

    [RelayCommand]
    public async Task Refresh()
    {
        await _apiClient.ListMaterialRequests()
            .OnSuccess(x =>
            {
                // Clearing happens only on success, so a failed load leaves the previous list on
                // screen.
                MaterialRequests.Clear();
                // With no device info the location is the enum's default of zero, so HasFlag
                // passes only for a station whose value is also zero.
                var ourLocation = _trackingService.DeviceInfo?.Location ?? default;
                // HasFlag needs every bit of the request's station to be set in ours. So a device
                // location combining two stations keeps requests for either one, and non-factory
                // delivery locations are dropped.
                var toAdd = x.Content.Where(y => y.DeliveryLocation is FactoryLocationEntryModel b && ourLocation.HasFlag(b.Station));
                MaterialRequests.AddRange(toAdd);
            })
            .OnError(err =>
            {
                TorvevelMvvmApplication.Current.ShowErrorHandlerDialog($"Could not load material requests for {StationName}", err.Error);
            });
    }

    [RelayCommand]
    public async Task CreateNewMaterialRequest()
    {
        _windowManagerService.ShowDialog<CreateMaterialRequestDialogViewModel>();
        await Refresh();
    }

    [RelayCommand]
    public async Task CreateNewStockPullRequest()
    {
        _windowManagerService.ShowDialog<CreateMaterialRequestDialogViewModel>(dialogContext: new CreateMaterialRequestDialogModel()
        {
            IsStockPullRequest = true,
        });
        await Refresh();
    }

    [RelayCommand]
    public async Task CreateNewReturnRequest()
    {
        // SelectedRequest is passed as it is and can be null when no row is selected.
        _windowManagerService.ShowDialog<CreateStockReturnViewModel>(dialogContext: SelectedRequest);
        await Refresh();
    }

    [RelayCommand]
    public async Task CancelRequest()
    {
        MessageBox.Show("Not yet implemented.");
    }
} // class
