/*
 * Hosts the WPF application object: the constructor routes dispatcher and AppDomain unhandled
 * exceptions into critical log entries, and the startup handler then picks a measurement theme,
 * enables pointer stylus support, refreshes the device ID and navigates to MainViewModel through
 * the host's navigation service, which resolves MainPage from the page registrations in Program.
 */
using System;
using System.Windows;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;
using Torvevel.Desktop.Registry;
using Torvevel.Desktop.WPF;
using Torvevel.Desktop.WPF.Mvvm;
using Torvevel.Desktop.WPF.Mvvm.Services;
using BelmeMex.Common.Services;
using BelmeMex.Framework.Services;
using BelmeMex.Subcomponents.ViewModels;
using Application = System.Windows.Application;

namespace BelmeMex.Subcomponents
{
    public partial class App : TorvevelMvvmApplication
    {
        private readonly IDeviceTrackingService _deviceTracking;
        private readonly ILogger<App>? _logger;

        public App(IDeviceTrackingService deviceTracking, ILogger<App> logger)
        {
            _deviceTracking = deviceTracking;

            _logger = logger;

            // Both handlers only log; the dispatcher handler leaves e.Handled false, so the
            // exception is not marked as handled.
            Current.DispatcherUnhandledException += Current_DispatcherUnhandledException;
            AppDomain.CurrentDomain.UnhandledException += CurrentDomain_UnhandledException;
        }

        private void CurrentDomain_UnhandledException(object sender, UnhandledExceptionEventArgs e)
        {
            _logger?.LogCritical("AppDomain had an unhandled exception. {obj}", e.ExceptionObject);
        }

        private void Current_DispatcherUnhandledException(object sender, System.Windows.Threading.DispatcherUnhandledExceptionEventArgs e)
        {
            _logger?.LogCritical(e.Exception, "App has crashed.");
        }

        private async void OnStartup(object sender, StartupEventArgs e)
        {
            // HMI machines get the Metric style, and all other machines get Imperial.
            ThemeHelper.SwitchMeasurementStyle(Current, RegistryHelper.IsHmi() ? MeasurementStyle.Metric : MeasurementStyle.Imperial);
            AppContext.SetSwitch("Switch.System.Windows.Input.Stylus.EnablePointerSupport", true);

            _logger?.LogInformation("Refreshing device ID.");
            // This is awaited before navigation, so the main page appears only after the device ID
            // refresh completes, and a throw here skips navigation.
            await _deviceTracking.RefreshDeviceId();

            var navigationService = Host.Services.GetService<INavigationService>();
            _logger?.LogInformation("Performing startup navigation.");
            navigationService.NavigateTo<MainViewModel>();
        }

        public override void PerformInitializeComponent()
        {
            InitializeComponent();
        }
    }
}
