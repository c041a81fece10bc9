/*
 * Resolves pages and their view models from the DI container by view model type, using the
 * ViewModelViewDictionary to find the page type that belongs to each view model. Both other
 * methods go through GetPageType, so any unmapped type fails with the same ArgumentException.
 */
using Microsoft.Extensions.DependencyInjection;
using System.Windows.Controls;

namespace Torvevel.Desktop.WPF.Mvvm.Services;

/// <summary>
/// Maps view model types to their pages and resolves both through the service provider, where
/// ConfigureDefaultPageService registers them.
/// </summary>
public class DefaultPageService : IPageService
{
    private readonly IServiceProvider _serviceProvider;
    private readonly ViewModelViewDictionary<Page> _pages;

    public DefaultPageService(IServiceProvider serviceProvider, ViewModelViewDictionary<Page> pages)
    {
        _serviceProvider = serviceProvider;
        _pages = pages;
    }

    public Type GetPageType(Type viewModel)
    {
        if (!_pages.TryGetValue(viewModel, out var page))
        {
            throw new ArgumentException($"Page not found: {viewModel}. Did you forget to add it?");
        }

        return page.PageType;
    }

    public Page GetPage(Type viewModel)
    {
        return (Page)_serviceProvider.GetRequiredService(GetPageType(viewModel));
    }

    public object GetPageViewModel(Type viewModel)
    {
        // Called only for its check, so an unmapped view model throws before the container is
        // asked for it.
        GetPageType(viewModel);
        return _serviceProvider.GetRequiredService(viewModel);
    }
}
