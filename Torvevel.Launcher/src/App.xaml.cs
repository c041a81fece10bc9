/*
 * Chooses the start view by whether the registry marks the machine as an HMI, hiding the main
 * window in desktop mode, then creates the tray icon from resources and sets a matching
 * measurement style.
 */
using H.NotifyIcon;
using Microsoft.Extensions.DependencyInjection;
using Torvevel.Desktop.Registry;
using Torvevel.Desktop.WPF;
using Torvevel.Desktop.WPF.Mvvm;
using Torvevel.Desktop.WPF.Mvvm.Services;
using Torvevel.Launcher.ViewModels;
using System.Windows;

namespace Torvevel.Launcher
{
    /// <summary>
    /// Interaction logic for App.xaml
    /// </summary>
    public partial class App : TorvevelMvvmApplication
    {
        /// <summary>
        /// Null until OnStartup assigns it from the "ApplicationNotifyIcon" resource.
        /// </summary>
        public static TaskbarIcon? ApplicationIcon { get; set; }

        public App()
        {
        }

        private void OnStartup(object sender, StartupEventArgs e)
        {
            INavigationService navigationService = Host.Services.GetRequiredService<INavigationService>();

            // HMI machines show their own view; any other machine gets the desktop view.
            if (RegistryHelper.IsHmi())
                navigationService.NavigateTo<HmiViewViewModel>();
            else
            {
                navigationService.NavigateTo<DesktopViewViewModel>();
                // After navigation the window is hidden, so only the tray icon created below
                // appears at startup.
                Current.MainWindow.Hide();
            }
                

            ApplicationIcon = (TaskbarIcon)FindResource("ApplicationNotifyIcon");
            // A TaskbarIcon declared as a resource shows only once it is created.
            ApplicationIcon.ForceCreate(false);

            // The registry is checked again here, giving Large for HMI and Normal otherwise.
            ThemeHelper.SwitchMeasurementStyle(Current, RegistryHelper.IsHmi() ? MeasurementStyle.Large : MeasurementStyle.Normal);
        }

        /// <summary>
        /// Hands the XAML-generated InitializeComponent to the base class through this override.
        /// </summary>
        public override void PerformInitializeComponent() => InitializeComponent();
    }
}
