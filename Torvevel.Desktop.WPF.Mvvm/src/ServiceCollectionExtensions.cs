/*
 * Registers the MVVM layer's windows, view models, pages and services in a dependency injection
 * collection. ConfigureTorvevelMvvmDefaults adds the window manager and navigation singletons and
 * picks a themed or unthemed shell, using the ConfigureWindow overloads to register each window
 * type as its own implementation. ConfigureDefaultPageService builds a type map once, hands it to
 * the page service and registers each entry's types with the lifetime stored in that entry. Each
 * method returns the same collection so calls can be chained.
 */
using Microsoft.Extensions.DependencyInjection;
using Torvevel.Desktop.WPF.Mvvm.Services;
using Torvevel.Desktop.WPF.Mvvm.ViewModels;
using Torvevel.Desktop.WPF.Mvvm.Views;
using System;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;

namespace Torvevel.Desktop.WPF.Mvvm
{
    public static class ServiceCollectionExtensions
    {
        public static IServiceCollection ConfigureTorvevelMvvmDefaults(this IServiceCollection services, bool useUnthemed = false)
        {
            services.AddSingleton<IWindowManagerService, DefaultWindowManagerService>();

            services.AddSingleton<INavigationService, DefaultNavigationService>();

            // The unthemed branch registers only the shell window and its view model, so the
            // secondary shell and IShellDialogWindow are resolvable only in the themed setup.
            if (useUnthemed)
            {
                services.ConfigureWindow<UnthemedShellWindow, DefaultShellWindowViewModel>();
            }
            else
            {
                services.ConfigureWindow<DefaultShellWindow, DefaultShellWindowViewModel>();
                services.ConfigureWindow<SecondaryShellWindow>();
                // Transient, so each resolution creates a new dialog window.
                services.AddTransient<IShellDialogWindow, DefaultShellDialogWindow>();
            }

            return services;
        }

        public static IServiceCollection ConfigureDefaultPageService(
            this IServiceCollection services, 
            Action<ViewModelViewDictionaryBuilder<Page>> viewsBuilder)
        {
            var builder = new ViewModelViewDictionaryBuilder<Page>();
            viewsBuilder(builder);

            // The caller's callback runs once, here at registration time, and the lambda below
            // captures this finished map rather than rebuilding it per resolution.
            var views = builder.Build();

            services.AddSingleton<IPageService>(provider => new DefaultPageService(provider, views));

            foreach (var view in views)
            {
                // Both the key type and the page type are registered as themselves with the
                // entry's lifetime, so the page service can later resolve either by type from the
                // provider.
                services.Add(new ServiceDescriptor(view.Key, view.Key, view.Value.Lifetime));
                services.Add(new ServiceDescriptor(view.Value.PageType, view.Value.PageType, view.Value.Lifetime));
            }

            return services;
        }

        /// <summary>
        /// The lifetime defaults to Scoped unless the caller passes another one.
        /// </summary>
        public static IServiceCollection ConfigureWindow<TWindow>(this IServiceCollection services, ServiceLifetime lifetime = ServiceLifetime.Scoped) where TWindow : Window
        {
            services.Add(new ServiceDescriptor(typeof(TWindow), typeof(TWindow), lifetime));
            return services;
        }

        public static IServiceCollection ConfigureWindow<TWindow, TViewModel>(this IServiceCollection services, ServiceLifetime lifetime = ServiceLifetime.Scoped) where TWindow : Window where TViewModel : class, INotifyPropertyChanged
        {
            services.Add(new ServiceDescriptor(typeof(TWindow), typeof(TWindow), lifetime));
            services.Add(new ServiceDescriptor(typeof(TViewModel), typeof(TViewModel), lifetime));
            return services;
        }
    }
}
