/*
 * Starts the auxiliary WPF client and reports unhandled UI-thread exceptions to Sentry. OnStartup
 * refreshes the device id, starts the SignalR client, and forwards station and unit update events
 * from the server to the weak-reference messenger. It then sets the measurement style based on
 * whether the machine is an HMI and opens the main page. Finally it rebuilds the navigation and
 * options menus.
 */
using System.Windows;
using System.Windows.Threading;
using CommunityToolkit.Mvvm.Messaging;
using Microsoft.Extensions.DependencyInjection;
using Torvevel.Desktop.Registry;
using Torvevel.Desktop.WPF;
using Torvevel.Desktop.WPF.Mvvm;
using Torvevel.Desktop.WPF.Mvvm.Models;
using Torvevel.Desktop.WPF.Mvvm.Services;
using BelmeMex.Auxiliary.ViewModels;
using BelmeMex.Framework.Services;
using Torvevel.ParaMeter.API.Client;
using Torvevel.ParaMeter.API.Models.ServerEvents;
using Torvevel.ParaMeter.Common;
using Sentry;

namespace BelmeMex.Auxiliary;

public partial class App : TorvevelMvvmApplication
{
    private readonly IDeviceTrackingService _deviceTracking;
    private readonly ParaMeterHmiSignalrClient _signalrService;

    public App(IDeviceTrackingService deviceTracking, ParaMeterHmiSignalrClient signalrService)
    {
        _deviceTracking = deviceTracking;
        _signalrService = signalrService;
        // Subscribed in the constructor, so exceptions during startup are captured as well.
        DispatcherUnhandledException += App_DispatcherUnhandledException;
    }

    private void App_DispatcherUnhandledException(object sender, DispatcherUnhandledExceptionEventArgs e)
    {
        // e.Handled is left false, so after reporting, WPF's normal unhandled-exception behavior
        // still applies.
        SentrySdk.CaptureException(e.Exception);
    }

    /// <summary>
    /// The awaits run in sequence, so listeners are registered only after the client has started.
    /// </summary>
    private async void OnStartup(object sender, StartupEventArgs e)
    {
        await _deviceTracking.RefreshDeviceId();
        await _signalrService.Start();
        
        _signalrService.RegisterListener<StationUpdatedEvent>(
            ServerSideEventType.StationUpdated,
            s =>
            {
                // Forwards the received event object to recipients registered for that message
                // type.
                WeakReferenceMessenger.Default.Send(s);
            });

        _signalrService.RegisterListener<UnitUpdatedEvent>(
            ServerSideEventType.UnitUpdated,
            x =>
            {
                WeakReferenceMessenger.Default.Send(x);
            });

        // Switch theme based on machine type
        // If the machine is an HMI, default to imperial, otherwise default to metric
        ThemeHelper.SwitchMeasurementStyle(Current, RegistryHelper.IsHmi() ? MeasurementStyle.Imperial : MeasurementStyle.Metric);
        // Host and the navigation service are asserted non-null with !, so a missing registration
        // throws here.
        Host!.Services.GetService<INavigationService>()!.NavigateTo<MainPageViewModel>();

        // Clearing first keeps repeated startup runs from duplicating menu entries.
        NavigationMenuItems.Clear();
        OptionsMenuItems.Clear();

        NavigationMenuItems.Add(
            new NavigationMenuItem()
            {
                Label = "Home",
                NavigationType = typeof(MainPageViewModel)
            });

        NavigationMenuItems.Add(
            new NavigationMenuItem()
            {
                Label = "Material Requests",
                NavigationType = typeof(BelmeMex.Framework.ViewModels.MaterialRequestsPageViewModel)
            });

        OptionsMenuItems.Add(
            new NavigationMenuItem()
            {
                Label = "Tablet Settings",
                NavigationType = typeof(BelmeMex.Framework.ViewModels.TabletSettingsPageViewModel)
            });
    }

    public override void PerformInitializeComponent() => InitializeComponent();
}
