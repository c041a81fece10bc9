/*
 * Prepares the hand-build app at startup. It refreshes the device identifier, then picks the Hmi
 * or Mim measurement style depending on whether the machine is registered as an HMI. It then opens
 * the welcome page and rebuilds the navigation and options menus.
 */
using System.Windows;
using Microsoft.Extensions.DependencyInjection;
using Torvevel.Desktop.Hosting;
using Torvevel.Desktop.WPF;
using Torvevel.Desktop.WPF.Mvvm;
using Torvevel.Desktop.WPF.Mvvm.Services;
using BelmeMex.Framework.Services;
using BelmeMex.Framework.ViewModels;
using BelmeMex.HandBuild.ViewModels;

namespace BelmeMex.HandBuild;

public partial class App : TorvevelMvvmApplication
{
    private readonly IDeviceTrackingService _deviceTracking;
    public App(IDeviceTrackingService deviceTracking)
    {
        _deviceTracking = deviceTracking;
    }

    /// <summary>
    /// The device id refresh is awaited before anything else, so theme, navigation and menu setup
    /// run only after it completes.
    /// </summary>
    private async void OnStartup(object sender, StartupEventArgs e)
    {
        await _deviceTracking.RefreshDeviceId();
        ThemeHelper.SwitchMeasurementStyle(Current, Torvevel.Desktop.Registry.RegistryHelper.IsHmi() ? MeasurementStyle.Hmi : MeasurementStyle.Mim);
        Host.Services.GetService<INavigationService>()!.NavigateTo<WelcomePageViewModel>();
        // Both lists are cleared first, so after startup each holds exactly the one entry added
        // below.
        NavigationMenuItems.Clear();
        OptionsMenuItems.Clear();
        NavigationMenuItems.Add(new()
        {
            Label = "Change Project",
            NavigationType = typeof(WelcomePageViewModel)
        });
        OptionsMenuItems.Add(new()
        {
            Label = "Tablet Settings",
            NavigationType = typeof(TabletSettingsPageViewModel)
        });
    }
    
    public override void PerformInitializeComponent()
    {
        InitializeComponent();
    }
}
