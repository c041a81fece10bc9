/*
 * Main page view model with empty navigation hooks; nothing happens on arrival or departure.
 */
using CommunityToolkit.Mvvm.ComponentModel;
using Torvevel.Desktop.WPF.Mvvm.ViewModels;

namespace BelmeMex.Auxiliary.ViewModels;

public partial class MainPageViewModel : ObservableObject, INavigationAwareViewModel
{
    #region INavigationAware

    public void OnNavigatedFrom() { }

    public void OnNavigatedTo(object? parameter)
    {
    }

    #endregion
}
