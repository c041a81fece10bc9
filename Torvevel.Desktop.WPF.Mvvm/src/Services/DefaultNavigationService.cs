/*
 * Wraps a WPF Frame: it maps a view model type to a page through IPageService, navigates the
 * frame, and keeps a stack of parameters alongside the back history so that a page reached by
 * GoBack receives its earlier parameter again. Initialize must run before NavigateTo, which throws
 * otherwise. Initialize also subscribes OnNavigated. OnNavigated reads the clear flag that
 * NavigateTo stored in the frame's Tag, calls OnNavigatedTo on the new view model and raises
 * Navigated. GoBack and NavigateTo call OnNavigatedFrom on the outgoing view model.
 */
namespace Torvevel.Desktop.WPF.Mvvm.Services {
  using CommunityToolkit.Mvvm.ComponentModel;
  using Microsoft.Extensions.Logging;
  using Torvevel.Desktop.WPF.Mvvm.ViewModels;
  using System;
  using System.Windows.Controls;
  using System.Windows.Navigation;

  public class DefaultNavigationService : INavigationService {
    public event EventHandler<object>? Navigated;

    private readonly IPageService _pageService;
    private readonly ILogger<DefaultNavigationService>? _logger;
    /// <summary>
    /// Null until Initialize runs, and null again after UnsubscribeNavigation.
    /// </summary>
    private Frame? _frame;


    public bool CanGoBack => _frame?.CanGoBack ?? false;

    /// <summary>
    /// Parameter of the page now shown; it is pushed onto the history on a forward navigation and
    /// replaced by the popped entry on GoBack.
    /// </summary>
    private object? _lastParameterUsed;
    // The parameters of the pages in the back history, latest on top.
    private readonly Stack<object?> _parameterHistory = new();
    /// <summary>
    /// Set by GoBack so that OnNavigated hands the page _lastParameterUsed instead of ExtraData;
    /// OnNavigated resets it.
    /// </summary>
    private bool _goingBack;

    public DefaultNavigationService(IPageService pageService, ILogger<DefaultNavigationService>? logger = null) {
      _pageService = pageService;
      _logger = logger;
    }

    public void Initialize(Frame shellFrame) {
      // A second call only logs and keeps the first frame, so OnNavigated is never subscribed
      // twice.
      if (_frame is null) {
        _frame = shellFrame ?? throw new ArgumentNullException();
        _frame.Navigated += OnNavigated;
        _logger?.LogDebug("Initialized DefaultNavigationService");
      }
      else {
        _logger?.LogCritical("Initialize called twice?");
      }
    }

    public void UnsubscribeNavigation() {
      if (_frame is not null) {
        _frame.Navigated -= OnNavigated;
        _frame = null;
      }
    }

    public void GoBack() {
      if (CanGoBack && _frame is not null) {
        var dataContext = _frame.GetDataContext();
        // Popped before the frame moves, so the parameter is already in place when OnNavigated
        // runs; an empty stack gives null.
        _lastParameterUsed = _parameterHistory.Count > 0 ? _parameterHistory.Pop() : null;
        _goingBack = true;
        _frame.GoBack();
        if (dataContext is INavigationAwareViewModel view) {
          view.OnNavigatedFrom();
        }
      }
    }

    public bool NavigateTo<T_VM>(object? parameter = null, bool clearNavigation = false) where T_VM : ObservableObject {
      return NavigateTo(typeof(T_VM), parameter, clearNavigation);
    }

    public bool NavigateTo(Type viewModel, object? parameter = null, bool clearNavigation = false) {
      Type pageType = _pageService.GetPageType(viewModel);

      if (_frame is null)
        throw new Exception("Navigation frame has not been set!");

      // Skips navigation when the frame already shows this page type and the parameter is null or
      // equal to the last one. Example: showing page P with parameter 5, a call with 5 or null
      // returns false, and a call with 6 navigates.
      if (_frame.Content?.GetType() != pageType || (parameter != null && !parameter.Equals(_lastParameterUsed))) {
        // OnNavigated casts this Tag to bool to decide whether to clear the history.
        _frame.Tag = clearNavigation;
        var page = _pageService.GetPage(viewModel);
        // A DataContext the page already has is kept; only a page without one gets the view model
        // from the page service.
        page.DataContext ??= _pageService.GetPageViewModel(viewModel);
        // Read before Navigate, so this is the outgoing page's view model.
        var dataContext = _frame.GetDataContext();
        _logger?.LogDebug("Navigating to page of type {pageType} with datacontext {dataContext} and parameter {parameter}", pageType, viewModel, parameter);
        var success = _frame.Navigate(page, parameter);

        if (success) {
          // Stores the outgoing page's parameter, giving one entry per forward step made here.
          _parameterHistory.Push(_lastParameterUsed);
          _lastParameterUsed = parameter;
          if (dataContext is INavigationAwareViewModel view) {
            view.OnNavigatedFrom();
          }
        }

        _logger?.LogDebug("Navigation success: {b}", success);

        return success;
      }
      return false;
    }

    public void CleanNavigation() {
      _frame?.CleanNavigation();
      // Cleared together with the frame history so the stack stays in step with it.
      _parameterHistory.Clear();
    }

    private void OnNavigated(object sender, NavigationEventArgs e) {
      if (sender is Frame frame) {
        if ((bool)frame.Tag) {
          frame.CleanNavigation();
          _parameterHistory.Clear();
        }
        // Throws when the new page has no DataContext.
        var dataContext = frame.GetDataContext() ?? throw new Exception("Navigated to page but page did not set DataContext.");

        if (dataContext is INavigationAwareViewModel frameDataContext) {
          _logger?.LogDebug("Invoking {type} OnNavigatedTo", nameof(INavigationAwareViewModel));
          // ExtraData is the parameter that was passed to Frame.Navigate; a journal (back) navigation
          // carries none, so the page gets the parameter it was shown with.
          frameDataContext.OnNavigatedTo(_goingBack ? _lastParameterUsed : e.ExtraData);
        }
        _goingBack = false;
        // Subscribers receive the new page's view model as the event data.
        Navigated?.Invoke(sender, dataContext);
      }
    }
  }
}
