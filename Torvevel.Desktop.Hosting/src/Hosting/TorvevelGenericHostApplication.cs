using System.Windows;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Hosting;

namespace Torvevel.Desktop.Hosting;

/// <summary>
/// The base of a program's App, run by <see cref="WpfApplicationHost.Run"/>. At startup it shows
/// the launch window from the services, then raises Startup; at exit it stops the host.
/// </summary>
public abstract class TorvevelGenericHostApplication : Application
{
    // The launch window and its scoped services live as long as the application.
    private IServiceScope? _launchWindowScope;

    protected TorvevelGenericHostApplication()
    {
    }

    public IHost Host { get; internal set; } = null!;

    /// <summary>
    /// Loads the App's XAML (its InitializeComponent).
    /// </summary>
    public abstract void PerformInitializeComponent();

    protected override void OnStartup(StartupEventArgs e)
    {
        var host = (WpfApplicationHost)Host;
        _launchWindowScope = host.Services.CreateScope();
        var window = (Window)_launchWindowScope.ServiceProvider.GetRequiredService(host.LaunchWindow!.WindowType);
        window.ApplyShowWindowOptions(host.LaunchWindow.Options);
        MainWindow = window;
        window.Show();

        base.OnStartup(e);
    }

    protected override void OnExit(ExitEventArgs e)
    {
        base.OnExit(e);
        _ = Host.StopAsync();
        _launchWindowScope?.Dispose();
    }
}
