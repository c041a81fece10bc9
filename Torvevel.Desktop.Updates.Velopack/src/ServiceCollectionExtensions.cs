/*
 * Registers the Velopack-backed update service in a dependency-injection container, taking its
 * options from a URL string, a configuration section or an options object. The string overload
 * wraps the URL in a VelopackUpdateOptions and forwards to the object overload. The other two each
 * configure VelopackUpdateOptions and add VelopackUpdateService as a scoped IUpdateService.
 */
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using Torvevel.Desktop.Updates.Velopack;

namespace Torvevel.Desktop.Updates.Velopack;

public static class ServiceCollectionExtensions
{
    public static IServiceCollection AddTorvevelVelopackUpdater(this IServiceCollection services, string updateUrl)
    {
        return services.AddTorvevelVelopackUpdater(new VelopackUpdateOptions
        {
            UpdateUrl = updateUrl
        });
    }

    /// <summary>
    /// Binds the options from a configuration section, such as "Velopack" with its UpdateUrl.
    /// </summary>
    public static IServiceCollection AddTorvevelVelopackUpdater(this IServiceCollection services, IConfigurationSection section)
    {
        services.Configure<VelopackUpdateOptions>(section);

        services.AddScoped<IUpdateService, VelopackUpdateService>();

        return services;
    }

    public static IServiceCollection AddTorvevelVelopackUpdater(this IServiceCollection services, VelopackUpdateOptions options)
    {
        // Create the base options and assign the provided options
        services.Configure<VelopackUpdateOptions>(x =>
        {
                        // The lambda reads UpdateUrl from the passed object when the options are
                        // built, not when this method runs.
                        x.UpdateUrl = options.UpdateUrl;

        });

        services.AddScoped<IUpdateService, VelopackUpdateService>();

        return services;
    }
}
