using CommunityToolkit.Mvvm.ComponentModel;
using Torvevel.Desktop.Hosting;
using Torvevel.Desktop.WPF.Mvvm.Models;
using Torvevel.Desktop.WPF.Mvvm.ViewModels;

namespace Torvevel.Desktop.WPF.Mvvm.Services;

/// <summary>
/// Opens pages, by their view model type, in dialogs and secondary windows.
/// </summary>
public interface IWindowManagerService
{
    /// <summary>
    /// Shows the page of <typeparamref name="TVM"/> in a modal shell dialog and returns the result
    /// its view model sets; a dialog closed otherwise returns a null result.
    /// </summary>
    /// <param name="dialogContext">Handed to the view model's OnNavigatedTo.</param>
    DialogResult ShowDialog<TVM>(ShowWindowOptions? options = null, object? dialogContext = null) where TVM : BaseShellDialogViewModel;

    /// <summary>
    /// Shows the page of <typeparamref name="TVM"/> in a new secondary shell window with its own
    /// service scope.
    /// </summary>
    void OpenSecondaryWindow<TVM>(ShowWindowOptions? options, object? parameter) where TVM : ObservableObject;
}
