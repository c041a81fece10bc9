/*
 * Registers TabService with a view map built by the caller's callback. Each mapped view model and
 * view type is registered as transient, so every GetView call gets a fresh instance.
 */
using CommunityToolkit.Mvvm.ComponentModel;
using Microsoft.Extensions.DependencyInjection;
using BelmeMex.Framework.Services;
using Torvevel.Desktop.WPF.Mvvm.Services;
using System;
using System.Windows.Controls;

namespace BelmeMex.ClosedWall.Services
{
    public static class TabServiceServiceCollectionExtensions
    {
        public static IServiceCollection AddTabService(this IServiceCollection services, Action<ViewModelViewDictionaryBuilder<UserControl>> viewsBuilder)
        {
            var builder = new ViewModelViewDictionaryBuilder<UserControl>();
            viewsBuilder(builder);
            var views = builder.Build();
            // The map is built once and captured here, so the singleton TabService uses the same
            // entries registered below.
            services.AddSingleton(provider => new TabService(provider, views));
            foreach (var item in views)
            {
                services.AddTransient(item.Key);
                services.AddTransient(item.Value.PageType);
            }
            return services;
        }
    }
}
