using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Hosting;

namespace Torvevel.Desktop.Hosting;

/// <summary>
/// The built host of a WPF program. <see cref="Run"/> runs the WPF application on the calling
/// (STA) thread for the life of the host.
/// </summary>
public class WpfApplicationHost : IHost
{
    private readonly IHost _host;
    private readonly Type? _applicationType;
    private Task? _stopTask;

    internal WpfApplicationHost(IHost host, Type? applicationType, LaunchWindow? launchWindow)
    {
        _host = host;
        _applicationType = applicationType;
        LaunchWindow = launchWindow;
    }

    public IServiceProvider Services => _host.Services;

    public LaunchWindow? LaunchWindow { get; }

    /// <summary>
    /// Creates the App through the services, starts the hosted services, runs the application
    /// until it exits, then stops and disposes the host.
    /// </summary>
    public void Run()
    {
        if (_applicationType is null || LaunchWindow is null)
            throw new InvalidOperationException("ConfigureApplication and ConfigureLaunchWindow must be called before Run.");

        var app = (TorvevelGenericHostApplication)Services.GetRequiredService(_applicationType);
        app.Host = this;
        app.PerformInitializeComponent();

        // Started only now, as hosted services may use Application.Current; and off the UI
        // thread, so their continuations do not wait for a dispatcher that is gone at exit.
        Task.Run(() => StartAsync()).GetAwaiter().GetResult();

        app.Run();

        StopAsync().GetAwaiter().GetResult();
        Dispose();
    }

    public Task StartAsync(CancellationToken cancellationToken = default) => _host.StartAsync(cancellationToken);

    /// <summary>
    /// Stops the host once; later calls wait for the same stop. Off the UI thread, as at start:
    /// the first call comes from OnExit, and a hosted service's continuation posted to the
    /// dispatcher then would never run, so Run would wait for ever.
    /// </summary>
    public Task StopAsync(CancellationToken cancellationToken = default)
    {
        lock (_host)
            return _stopTask ??= Task.Run(() => _host.StopAsync(cancellationToken));
    }

    public void Dispose() => _host.Dispose();
}
