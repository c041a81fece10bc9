/*
 * Starts the Outfeed desktop client on the Torvevel MVVM application base. At startup it picks the
 * measurement style by whether the machine is an HMI, adds the Tablet Settings and Home menu
 * entries, and opens the main page. The startup handler has the device-tracking service refresh
 * its device id.
 */
using CommunityToolkit.Mvvm.Messaging;
using Microsoft.Extensions.DependencyInjection;
using Torvevel.Desktop.Registry;
using Torvevel.Desktop.WPF;
using Torvevel.Desktop.WPF.Mvvm;
using Torvevel.Desktop.WPF.Mvvm.Models;
using Torvevel.Desktop.WPF.Mvvm.Services;
using BelmeMex.Common.Messages;
using BelmeMex.Framework.Services;
using BelmeMex.Framework.ViewModels;
using BelmeMex.Outfeed.ViewModels;
using System.Net.Http;
using System.Windows;

namespace BelmeMex.Outfeed
{
    /// <summary>
    /// Interaction logic for App.xaml
    /// </summary>
    public partial class App : TorvevelMvvmApplication
    {
        private readonly IDeviceTrackingService _deviceTracking;

        public App(IDeviceTrackingService deviceTracking)
        {
            _deviceTracking = deviceTracking;
        }

        protected override void OnStartup(StartupEventArgs e)
        {
            base.OnStartup(e);

            // HMI machines show metric units; every other machine shows imperial.
            ThemeHelper.SwitchMeasurementStyle(TorvevelMvvmApplication.Current, RegistryHelper.IsHmi() ? MeasurementStyle.Metric : MeasurementStyle.Imperial);


            TorvevelMvvmApplication.Current.OptionsMenuItems.Add(new NavigationMenuItem()
            {
                NavigationType = typeof(TabletSettingsPageViewModel),
                Label = "Tablet Settings",
            });

            TorvevelMvvmApplication.Current.NavigationMenuItems.Add(new NavigationMenuItem()
            {
                NavigationType = typeof(MainPageViewModel),
                Label = "Home"
            });

            // Navigate automatically to main page on startup.
            Host.Services.GetService<INavigationService>().NavigateTo<MainPageViewModel>();
        }

        /// <summary>
        /// Lets the base application run the XAML-generated InitializeComponent for App.
        /// </summary>
        public override void PerformInitializeComponent()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Being async void, the handler returns to its caller at the first await, so the device id
        /// refresh goes on without holding up the startup event.
        /// </summary>
        async void TorvevelMvvmApplication_Startup(object sender, StartupEventArgs e)
        {
            await _deviceTracking.RefreshDeviceId();
        }
    }
}
