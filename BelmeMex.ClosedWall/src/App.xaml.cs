using System.Windows;
using Microsoft.Extensions.DependencyInjection;
using Torvevel.Desktop.Registry;
using Torvevel.Desktop.WPF;
using Torvevel.Desktop.WPF.Mvvm;
using Torvevel.Desktop.WPF.Mvvm.Services;
using BelmeMex.ClosedWall.ViewModels;
using BelmeMex.Framework.Services;

namespace BelmeMex.ClosedWall;

public partial class App : TorvevelMvvmApplication
{
    /// <summary>
    /// The project opened on the welcome page; the panel pages load their units for it.
    /// </summary>
    public static string CurrentProjectId { get; set; } = null!;

    /// <summary>
    /// The name of the project opened on the welcome page, shown in the page titles.
    /// </summary>
    public static string? CurrentProjectName { get; set; }

    private readonly IDeviceTrackingService _deviceTracking;

    public App(IDeviceTrackingService deviceTracking)
    {
        _deviceTracking = deviceTracking;
    }

    /// <summary>
    /// Async void startup handler: the welcome page is shown once the device id is known; the
    /// welcome page builds the menus.
    /// </summary>
    private async void OnStartup(object sender, StartupEventArgs e)
    {
        await _deviceTracking.RefreshDeviceId();
        // HMI station devices get the HMI measurement style; all other devices use Mim.
        ThemeHelper.SwitchMeasurementStyle(Current, RegistryHelper.IsHmi() ? MeasurementStyle.Hmi : MeasurementStyle.Mim);
        Host.Services.GetService<INavigationService>()!.NavigateTo<WelcomePageViewModel>();
    }

    public override void PerformInitializeComponent() => InitializeComponent();
}
