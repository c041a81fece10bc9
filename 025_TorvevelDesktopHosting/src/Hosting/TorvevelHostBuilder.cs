using System.Windows;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.DependencyInjection.Extensions;
using Microsoft.Extensions.Hosting;
using Microsoft.Extensions.Logging;

namespace Torvevel.Desktop.Hosting;

/// <summary>
/// Builds the generic host of a WPF program: the default host (appsettings.json, environment,
/// logging) rooted at the program's folder, plus the program's App and launch window. Every
/// Configure call changes this builder and returns it, in any order.
/// </summary>
public class TorvevelHostBuilder
{
    private readonly IHostBuilder _hostBuilder = Microsoft.Extensions.Hosting.Host.CreateDefaultBuilder()
        .UseContentRoot(AppContext.BaseDirectory);

    private Type? _applicationType;
    private Type? _launchWindowType;
    private ShowWindowOptions? _launchWindowOptions;

    public TorvevelHostBuilder ConfigureApplication<TApp>() where TApp : TorvevelGenericHostApplication
    {
        _applicationType = typeof(TApp);
        return this;
    }

    /// <summary>
    /// The window the application shows at startup, with its options. A window the services do
    /// not register is registered as scoped.
    /// </summary>
    public TorvevelHostBuilder ConfigureLaunchWindow<TWindow>(ShowWindowOptions? options = null) where TWindow : Window
    {
        _launchWindowType = typeof(TWindow);
        _launchWindowOptions = options;
        return this;
    }

    public TorvevelHostBuilder ConfigureServices(Action<HostBuilderContext, IServiceCollection> configureDelegate)
    {
        _hostBuilder.ConfigureServices(configureDelegate);
        return this;
    }

    public TorvevelHostBuilder ConfigureAppConfiguration(Action<HostBuilderContext, IConfigurationBuilder> configureDelegate)
    {
        _hostBuilder.ConfigureAppConfiguration(configureDelegate);
        return this;
    }

    public TorvevelHostBuilder ConfigureLogging(Action<ILoggingBuilder> configureLogging)
    {
        _hostBuilder.ConfigureLogging(configureLogging);
        return this;
    }

    public WpfApplicationHost Build()
    {
        if (_applicationType is null)
            throw new InvalidOperationException("ConfigureApplication must be called before Build.");
        if (_launchWindowType is null)
            throw new InvalidOperationException("ConfigureLaunchWindow must be called before Build.");

        Type applicationType = _applicationType;
        Type launchWindowType = _launchWindowType;
        _hostBuilder.ConfigureServices(services =>
        {
            services.TryAddSingleton(applicationType);
            services.TryAdd(ServiceDescriptor.Scoped(launchWindowType, launchWindowType));
        });

        return new WpfApplicationHost(_hostBuilder.Build(), applicationType, launchWindowType, _launchWindowOptions);
    }
}
