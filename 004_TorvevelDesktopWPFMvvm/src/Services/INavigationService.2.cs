using CommunityToolkit.Mvvm.ComponentModel;
using System;
using System.Windows.Controls;

namespace Torvevel.Desktop.WPF.Mvvm.Services;

public interface INavigationService
{
    event EventHandler<object> Navigated;
    bool CanGoBack { get; }

    /// <summary>
    /// Must be called before navigating, since all navigation goes through this frame.
    /// </summary>
    void Initialize(Frame shellFrame);
    /// <summary>
    /// The generic form limits targets to ObservableObject types; the Type overload does not.
    /// </summary>
    bool NavigateTo<TViewModel>(object? parameter = null, bool clearNavigation = false) where TViewModel : ObservableObject;
    /// <summary>
    /// Returns a bool, so callers must check it for success.
    /// </summary>
    bool NavigateTo(Type viewModel, object? parameter = null, bool clearNavigation = false);
    void GoBack();
    void UnsubscribeNavigation();
    void CleanNavigation();
}
