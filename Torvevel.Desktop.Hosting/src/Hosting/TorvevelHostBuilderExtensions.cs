using System.Windows;

namespace Torvevel.Desktop.Hosting;

public static class TorvevelHostBuilderExtensions
{
    /// <summary>
    /// The program's App, created through the services when the host runs.
    /// </summary>
    public static TorvevelHostBuilder ConfigureApplication<TApp>(this TorvevelHostBuilder builder) where TApp : TorvevelGenericHostApplication
    {
        return builder.ConfigureApplication(typeof(TApp));
    }

    /// <summary>
    /// The window the application shows at startup, with its options. A window the services do
    /// not register is registered as scoped.
    /// </summary>
    public static TorvevelHostBuilder ConfigureLaunchWindow<TWindow>(this TorvevelHostBuilder builder, ShowWindowOptions? options = null) where TWindow : Window
    {
        return builder.ConfigureLaunchWindow(new LaunchWindow(typeof(TWindow), options));
    }
}
