/*
 * Opens pages by view model type, either in a modal shell dialog or in a non-modal secondary
 * window. Both paths resolve the window and the page from DI and give the page a view model if it
 * has none. They then navigate the window's frame to the page through Navigate and hook Closed to
 * call OnNavigatedFrom. The dialog keeps its result in a local variable set by callbacks and
 * returns it after ShowDialog returns; the secondary window owns a DI scope that lives until the
 * window closes.
 */
using CommunityToolkit.Mvvm.ComponentModel;
using Microsoft.Extensions.DependencyInjection;
using System.Windows;
using System.Windows.Controls;
using Torvevel.Desktop.Hosting;
using Torvevel.Desktop.WPF.Mvvm.Models;
using Torvevel.Desktop.WPF.Mvvm.ViewModels;
using Torvevel.Desktop.WPF.Mvvm.Views;

namespace Torvevel.Desktop.WPF.Mvvm.Services;

public class DefaultWindowManagerService : IWindowManagerService
{
    private readonly IServiceProvider _serviceProvider;
    private readonly IPageService _pageService;

    public DefaultWindowManagerService(IServiceProvider serviceProvider, IPageService pageService)
    {
        _serviceProvider = serviceProvider;
        _pageService = pageService;
    }

    public DialogResult ShowDialog<TVM>(ShowWindowOptions? options = null, object? dialogContext = null) where TVM : BaseShellDialogViewModel
    {
        var dialog = _serviceProvider.GetRequiredService<IShellDialogWindow>();
        var window = (Window)dialog;
        var page = _pageService.GetPage(typeof(TVM));
        // The page may already carry a view model; only when its DataContext is null is one
        // resolved and assigned.
        var viewModel = (TVM)(page.DataContext ??= _pageService.GetPageViewModel(typeof(TVM)));

        DialogResult? result = null;
        // The page's own view model closes the dialog with a complete DialogResult.
        viewModel.SetResult = r =>
        {
            result = r;
            window.Close();
        };
        // The window's close button goes through this second view model, which wraps its raw value
        // in a new DialogResult.
        window.DataContext = new DefaultShellDialogViewModel
        {
            SetResult = r =>
            {
                result = new DialogResult(r);
                window.Close();
            }
        };

        Navigate(dialog.GetDialogFrame(), page, dialogContext);
        window.Closed += (_, _) => (viewModel as INavigationAwareViewModel)?.OnNavigatedFrom();

        window.ApplyShowWindowOptions(options);
        // CenterOwner needs an owner, so the main window is used unless this dialog is itself the
        // main window.
        if (window.WindowStartupLocation == WindowStartupLocation.CenterOwner && Application.Current.MainWindow != window)
            window.Owner = Application.Current.MainWindow;

        window.ShowDialog();
        // Closing the window by any other route leaves result null, which becomes
        // DialogResult(null).
        return result ?? new DialogResult(null);
    }

    public void OpenSecondaryWindow<TVM>(ShowWindowOptions? options, object? parameter) where TVM : ObservableObject
    {
        // Windows are scoped: each secondary window gets its own scope, ended when it closes.
        var scope = _serviceProvider.CreateScope();
        var window = scope.ServiceProvider.GetRequiredService<SecondaryShellWindow>();
        // Page and view model come from the window's scope rather than the root provider, so
        // scoped services are shared only within this window.
        var page = (Page)scope.ServiceProvider.GetRequiredService(_pageService.GetPageType(typeof(TVM)));
        page.DataContext ??= scope.ServiceProvider.GetRequiredService<TVM>();

        Navigate(window.GetNavigationFrame(), page, parameter);
        window.Closed += (_, _) =>
        {
            (page.DataContext as INavigationAwareViewModel)?.OnNavigatedFrom();
            scope.Dispose();
        };

        window.ApplyShowWindowOptions(options);
        window.Show();
    }

    /// <summary>
    /// Shows the page in the frame and hands the parameter to its view model's OnNavigatedTo.
    /// </summary>
    private static void Navigate(Frame frame, Page page, object? parameter)
    {
        // The frame carries the navigation parameter as the Navigated event's ExtraData, which is
        // how it reaches OnNavigatedTo.
        frame.Navigated += (_, e) => (frame.GetDataContext() as INavigationAwareViewModel)?.OnNavigatedTo(e.ExtraData);
        frame.Navigate(page, parameter);
    }
}
