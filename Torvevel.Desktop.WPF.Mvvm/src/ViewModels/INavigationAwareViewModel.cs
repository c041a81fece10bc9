/*
 * Callbacks a view model receives when it is navigated to, with a parameter, and when it is left.
 */
namespace Torvevel.Desktop.WPF.Mvvm.ViewModels;

public interface INavigationAwareViewModel
{
    void OnNavigatedTo(object? parameter);
    void OnNavigatedFrom();
}
