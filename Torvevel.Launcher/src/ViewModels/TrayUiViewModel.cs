/*
 * Tray view model that builds one SoftwareModel for each HmiSoftware enum value when constructed.
 * It also tracks the highest reading from each DeviceTemperatureMessage it receives.
 */
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using CommunityToolkit.Mvvm.Messaging;
using Torvevel.Desktop.WPF.Mvvm.Services;
using System.Collections.ObjectModel;
using Torvevel.Launcher.Messages;
using Torvevel.Launcher.Models;
using Torvevel.Launcher.Services;
using Torvevel.ParaMeter.API.Client;
using Torvevel.ParaMeter.Common;

namespace Torvevel.Launcher.ViewModels;

public partial class TrayUiViewModel : ObservableObject, IRecipient<DeviceTemperatureMessage>
{
    public ObservableCollection<SoftwareModel> Software { get; set; } = new();
    
    private readonly IParaMeterClient _paraMeterClient;
    private readonly IDeviceService _service;
    private readonly IWindowManagerService _windowManager;
    private readonly SoftwareManagementService _softwareManager;

    [ObservableProperty] private int _maxTemp;
    
    public TrayUiViewModel(IParaMeterClient paraMeterClient, IDeviceService service, IWindowManagerService windowManager, SoftwareManagementService softwareManager)
    {
        _paraMeterClient = paraMeterClient;
        _service = service;
        _windowManager = windowManager;
        _softwareManager = softwareManager;

        // RegisterAll subscribes this instance for every IRecipient interface it implements. The
        // messenger holds only a weak reference, so registering does not keep the view model
        // alive.
        WeakReferenceMessenger.Default.RegisterAll(this);

        foreach (var software in EnumHelper.GetAll<HmiSoftware>())
        {
            Software.Add(SoftwareModel.Create(software, _softwareManager));
        }
    }
    
    [RelayCommand]
    public async Task Loaded()
    {
    }

    void IRecipient<DeviceTemperatureMessage>.Receive(DeviceTemperatureMessage message)
    {
        // MaxTemp takes the highest value in the message's readings. For example, readings 41, 57
        // and 49 set MaxTemp to 57.
        MaxTemp = message.Readings.Max(x => x.Value);
    }
}
