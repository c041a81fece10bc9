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
/// <remarks>
/// The calls that name WPF types are in <see cref="TorvevelHostBuilderExtensions"/>, so this
/// type loads without WPF.
/// </remarks>
public class TorvevelHostBuilder
{
    private readonly IHostBuilder _hostBuilder = Microsoft.Extensions.Hosting.Host.CreateDefaultBuilder()
        .UseContentRoot(AppContext.BaseDirectory);

    private Type? _applicationType;
    private LaunchWindow? _launchWindow;

    internal TorvevelHostBuilder ConfigureApplication(Type applicationType)
    {
        _applicationType = applicationType;
        return this;
    }

    internal TorvevelHostBuilder ConfigureLaunchWindow(LaunchWindow launchWindow)
    {
        _launchWindow = launchWindow;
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
        Type? applicationType = _applicationType;
        Type? launchWindowType = _launchWindow?.WindowType;
        _hostBuilder.ConfigureServices(services =>
        {
            if (applicationType is not null)
                services.TryAddSingleton(applicationType);
            if (launchWindowType is not null)
                services.TryAdd(ServiceDescriptor.Scoped(launchWindowType, launchWindowType));
        });

        return new WpfApplicationHost(_hostBuilder.Build(), applicationType, _launchWindow);
    }
}
