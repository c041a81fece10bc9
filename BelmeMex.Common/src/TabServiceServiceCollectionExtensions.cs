/*
 * Builds a view-model-to-view map from the caller's configuration, then registers one TabService
 * singleton holding that map, plus transient registrations for each mapped view-model type and
 * page type.
 */
using Microsoft.Extensions.DependencyInjection;
using Torvevel.Desktop.WPF.Mvvm.Services;
using BelmeMex.Framework.Services;
using System;
using System.Windows.Controls;

namespace BelmeMex.Common;

public static class TabServiceServiceCollectionExtensions
{
    public static IServiceCollection AddTabService(this IServiceCollection services, Action<ViewModelViewDictionaryBuilder<UserControl>> viewsBuilder)
    {
        var builder = new ViewModelViewDictionaryBuilder<UserControl>();
        viewsBuilder(builder);
        var views = builder.Build();

        // The factory runs when the service is first resolved and passes the container's provider
        // along with the built map.
        services.AddSingleton(provider => new TabService(provider, views));

        foreach (var view in views)
        {
            services.AddTransient(view.Key);
            services.AddTransient(view.Value.PageType);
        }

        return services;
    }
}
