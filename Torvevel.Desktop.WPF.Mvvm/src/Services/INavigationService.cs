using CommunityToolkit.Mvvm.ComponentModel;

namespace Torvevel.Desktop.WPF.Mvvm.Services {
  /// <summary>
  /// Implementations drive one navigation frame. Navigated passes the data context (view model) of
  /// the page just shown. NavigateTo returns false when navigation did not take place, including
  /// when the target is already displayed with the same parameter.
  /// </summary>
  public partial interface INavigationService {
    /// <summary>
    /// Can the navigation service return to the previous view?
    /// </summary>
    public bool CanGoBack { get; }


    /// <summary>
    /// Raised when a page is navigated to.
    /// </summary>
    event EventHandler<object>? Navigated;


    /// <summary>
    /// Navigate to the ViewModel.
    /// </summary>
    /// <typeparam name="T_VM">The ViewModel type to be navigated to.</typeparam>
    /// <param name="parameter">The optional parameter to pass to the new ViewModel.</param>
    /// <param name="clearNavigation">Should the navigation frame's forward & back history be cleared?</param>
    /// <returns>Whether navigation was successful.</returns>
    bool NavigateTo<T_VM>(object? parameter = null, bool clearNavigation = false) where T_VM : ObservableObject;

    /// <summary>
    /// Navigate to the ViewModel.
    /// </summary>
    /// <param name="viewModel">The ViewModel type to be navigated to.</param>
    /// <param name="parameter">The optional parameter to pass to the new ViewModel.</param>
    /// <param name="clearNavigation">Should the navigation frame's forward & back history be cleared?</param>
    /// <returns>Whether navigation was successful.</returns>
    bool NavigateTo(Type viewModel, object? parameter = null, bool clearNavigation = false);

    /// <summary>
    /// Return to the previous view in the navigation history.
    /// </summary>
    void GoBack();

    /// <summary>
    /// Cleans the navigation history of the current frame.
    /// </summary>
    void CleanNavigation();
  }
}
