/*
 * Backs the shell window. It exposes the application's menu collections, the clock, battery and
 * network state, whether back navigation is possible, and the current page title. The constructor
 * subscribes to the navigation service and to network availability changes. It also registers a
 * recurring update task with the application that refreshes the time and battery text. On each
 * navigation the title is rebound to the new page's view model, and it follows that model's Title
 * changes until the next navigation.
 */
using System.Collections.ObjectModel;
using System.Diagnostics.CodeAnalysis;
using System.Net.NetworkInformation;
using System.Text;
using System.Windows;
using System.Windows.Media;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using Microsoft.Extensions.Logging;
using Torvevel.Desktop.Hosting;
using Torvevel.Desktop.WPF.Mvvm.Services;
using Torvevel.Desktop.WPF.Mvvm.Views;
using Torvevel.Desktop.WPF.Models;
using Torvevel.Desktop.WPF.Mvvm.Models;

namespace Torvevel.Desktop.WPF.Mvvm.ViewModels {
  public partial class DefaultShellWindowViewModel : ObservableObject {
    /// <summary>
    /// Returns the application's collection itself, so items added there show up in the menu.
    /// </summary>
    public ObservableCollection<NavigationMenuItem> MenuItems => TorvevelMvvmApplication.Current.NavigationMenuItems;
    public ObservableCollection<NavigationMenuItem> OptionItems => TorvevelMvvmApplication.Current.OptionsMenuItems;

    [ObservableProperty] private UserModel _currentUser = null!;
    [ObservableProperty] private ImageSource? _currentUserProfileImage;

    [ObservableProperty]
    private string _time = string.Empty; // updated

    [ObservableProperty]
    private string _batteryState = string.Empty; // updated

    [ObservableProperty]
    private bool _networkConnected; // updated

    [ObservableProperty]
    private bool _canGoBack;

    [ObservableProperty]
    private string _pageTitle = string.Empty;

    private readonly INavigationService _navigationService;
    private readonly ILogger<DefaultShellWindowViewModel>? _logger;
    private IViewModelWithTitle? _titledViewModel;

    public DefaultShellWindowViewModel(INavigationService navigationService, ILogger<DefaultShellWindowViewModel>? logger = null) {
      _navigationService = navigationService;
      _logger = logger;
      _navigationService.Navigated += NavigationService_Navigated;

      _logger?.LogInformation("DefaultShellWindowViewModel constructing.");

      TorvevelMvvmApplication.Current.AddUniversalUpdateTask(() => {
        Time = DateTime.Now.ToString("MMMM dd HH:mm");

        StringBuilder statusBuilder = new StringBuilder();
        PowerStatus powerStatus = PowerHelper.GetPowerStatus();

        // OnAC is tri-state: true gives "Charging", false gives "Unplugged", and anything else
        // gives "Unknown".
        statusBuilder.Append(powerStatus.OnAC == true ? "Charging" : powerStatus.OnAC == false ? "Unplugged" : "Unknown");

        if (powerStatus.OnAC == false) {
          // Appended right after the state word, so 80% with 90 minutes left reads "Unplugged80% -
          // 1h30m left". A percentage above 100 is shown as ∞.
          statusBuilder.Append(powerStatus.BatteryChargePercent > 100 ? "∞" : powerStatus.BatteryChargePercent.ToString());
          statusBuilder.Append('%');
          // A remaining time of ten seconds or less is left out.
          if (powerStatus.RemainingBatteryTime > TimeSpan.FromSeconds(10)) {
            statusBuilder.Append($" - {GetTimeString(powerStatus.RemainingBatteryTime)} left");
          }
        }

        BatteryState = statusBuilder.ToString();
      });

      // Until the update task first runs, Time shows only hours and minutes, without the date.
      Time = DateTime.Now.ToString("HH:mm");

      NetworkChange.NetworkAvailabilityChanged += NetworkChange_NetworkAvailabilityChanged;
      NetworkConnected = NetworkInterface.GetIsNetworkAvailable();
    }

    /// <summary>
    /// Uses only the hours and minutes components: 90 minutes gives "1h30m", exactly two hours
    /// gives "2h", and 45 seconds gives an empty string.
    /// </summary>
    private string GetTimeString(TimeSpan time) {
      StringBuilder sb = new StringBuilder();
      if (time.Hours > 0) {
        sb.Append(time.Hours.ToString() + "h");
      }
      if (time.Minutes > 0) {
        sb.Append(time.Minutes.ToString() + "m");
      }
      return sb.ToString();
    }

    private void NetworkChange_NetworkAvailabilityChanged(object? sender, NetworkAvailabilityEventArgs e) {
      NetworkConnected = e.IsAvailable;
    }

    private void NavigationService_Navigated(object? sender, object e) {
      // Copied on each navigation, since the service raises no event when CanGoBack changes.
      CanGoBack = _navigationService.CanGoBack;

      // The page title follows the Title of the page's view model, if it has one.
      if (_titledViewModel is not null)
        _titledViewModel.PropertyChanged -= ViewModelPropertyChanged;
      // The event data is the new page's view model. The handler is removed from the previous
      // model first, so that model no longer drives the title.
      _titledViewModel = e as IViewModelWithTitle;
      if (_titledViewModel is not null)
        _titledViewModel.PropertyChanged += ViewModelPropertyChanged;
      // Falls back to "Torvevel" when the view model has no Title or its Title is null.
      PageTitle = _titledViewModel?.Title ?? "Torvevel";
    }

    private void ViewModelPropertyChanged(object? sender, System.ComponentModel.PropertyChangedEventArgs e) {
      if (e.PropertyName == nameof(IViewModelWithTitle.Title)) {
        PageTitle = ((IViewModelWithTitle?)sender)?.Title ?? "Torvevel";
      }
    }

    /// <summary>
    /// A menu entry runs its own command when it has one, else navigates to its page.
    /// </summary>
    [RelayCommand]
    private void MenuItemClicked(NavigationMenuItem item) {
      // The command runs with a null argument. NavigateTo's result is ignored, so clicking the
      // entry for the page already shown does nothing.
      if (item.Command is not null)
        item.Command.Execute(null);
      else
        _navigationService.NavigateTo(item.NavigationType, item.NavigationParameter);
    }

    [RelayCommand]
    private void GoBack() {
      _navigationService.GoBack();
    }

    [RelayCommand]
    private void Loaded() {
    }

    [RelayCommand]
    private void Unloaded() {
    }

    [RelayCommand]
    public void ToggleFullscreen() {
      // Acts only when the main window implements IShellWindow, flipping its current fullscreen
      // state.
      if (Application.Current.MainWindow is IShellWindow shellWindow) {
        shellWindow.SetFullscreen(!shellWindow.IsFullscreen);
      }
    }
  }
}
