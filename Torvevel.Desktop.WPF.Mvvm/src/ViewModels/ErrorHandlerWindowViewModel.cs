/*
 * Holds the message and exception an error window shows, with a generic message until one is set.
 */
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;

namespace Torvevel.Desktop.WPF.Mvvm.ViewModels {
  public partial class ErrorHandlerWindowViewModel : ObservableObject {
    [ObservableProperty] private string _userFriendlyMessage = "An unknown error has occurred.";
    [ObservableProperty] private Exception? _exception = null;
  }
}
