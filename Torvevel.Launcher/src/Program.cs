/*
 * Starts the launcher. When the executable is not under a Program Files folder, Velopack runs
 * first. Only one process is then allowed to continue. That process builds a WPF host whose
 * services, logging and configuration are set up in one chain. The built provider is published
 * through StaticServiceProvider before the host runs, so code without constructor injection can
 * resolve services. After the host stops, the toast notification registration is removed.
 */
using CommunityToolkit.Mvvm.Messaging;

using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Hosting;
using Microsoft.Extensions.Logging;
using Microsoft.Extensions.Options;

using Torvevel.Desktop.Auth.Entra;
using Torvevel.Desktop.Hosting;
using Torvevel.Desktop.Hosting.SingleInstance;
using Torvevel.Desktop.Registry;
using Torvevel.Desktop.Updates;
using Torvevel.Desktop.Updates.Velopack;
using Torvevel.Desktop.WPF.Mvvm;
using Torvevel.Desktop.WPF.Mvvm.Services;
using Torvevel.Desktop.WPF.Mvvm.Views;
using Torvevel.Launcher.Models;
using Torvevel.Launcher.Services;
using Torvevel.Launcher.ViewModels;
using Torvevel.Launcher.Views;
using Torvevel.Launcher.Views.Dialogs;
using Torvevel.ParaMeter.API.Client;

using System;

using Velopack;

using TorvevelMvvmServiceCollectionExtensions = Torvevel.Desktop.WPF.Mvvm.ServiceCollectionExtensions;
using SingleInstanceIpcService = Torvevel.Launcher.Services.SingleInstanceIpcService;
using VelopackServiceCollectionExtensions = Torvevel.Desktop.Updates.Velopack.ServiceCollectionExtensions;

namespace Torvevel.Launcher;

public static class Program
{
    /// <summary>
    /// Null until Main assigns it after Build; anything that reads it earlier, such as a TrayUi
    /// constructed before then, would throw.
    /// </summary>
    public static IServiceProvider StaticServiceProvider { get; set; } = null!;

    [STAThread]
    public static void Main(string[] args)
    {
        // Computed once so the Velopack hook and the pre-launch update below make the same
        // decision.
        bool isInstalled = IsInstalledByMsi();

        if (!isInstalled)
        {
            // Velopack expects this call before other startup work, since its install and update
            // hooks can end the process here.
            VelopackApp.Build().Run();
        }

        SingleInstanceAppBuilder singleInstance = new SingleInstanceAppBuilder()
                    .SendMessageOnSecondary("bring-to-front");

        // A process that is not the first instance returns here, before any host or service is
        // built.
        if (!singleInstance.EnsureSingleInstance())
            return;

        TorvevelHostBuilder hostBuilder = new TorvevelHostBuilder();

        // Full-screen is decided once at startup from RegistryHelper.IsHmi().
        var builder =
        hostBuilder
            .ConfigureApplication<App>()
            .ConfigureLaunchWindow<DefaultShellWindow>(new ShowWindowOptions()
            {
                Fullscreen = RegistryHelper.IsHmi()
            })
            .ConfigureServices((context, services) =>
            {
                VelopackServiceCollectionExtensions
                    .AddTorvevelVelopackUpdater(services, context.Configuration.GetSection("Velopack"));

                // Hosted services start when the host runs and stop when it shuts down.
                services.AddHostedService<SingleInstanceIpcService>();
                services.AddHostedService<TemperatureSensorReadingService>();

                services
                    .Configure<AzureAdSettings>(
                        context.Configuration.GetSection("AzureAD"));

                services
                    .AddSingleton<IEntraAuthService, EntraDeviceAuthService>();

                TorvevelMvvmServiceCollectionExtensions.ConfigureTorvevelMvvmDefaults(services, false);

                services
                    .Configure<InstallationConfiguration>
                       (context.Configuration.GetSection("InstallConfig"));

                // Registers SoftwareManagementService as a typed client that receives an
                // HttpClient from the factory.
                services
                    .AddHttpClient<SoftwareManagementService>();

                services
                    .AddSingleton<ISoftwareInformationProvider,
                        SoftwareInformationProvider>();

                services
                    .Configure<LauncherSettings>(
                        context.Configuration.GetSection("LauncherSettings"));

                services.AddTransient<TrayUiViewModel>();

                // Each pair links a view model to its page; transient lifetime gives a fresh
                // instance on every resolve.
                services
                    .ConfigureDefaultPageService(pages =>
                    {
                        pages.Add<
                        HmiViewViewModel,
                        HmiViewPage>
                        (ServiceLifetime.Transient);

                        pages.Add<
                            ReassignHmiDialogViewModel,
                            ReassignHmiDialogPage>
                        (ServiceLifetime.Transient);

                        pages.Add<DesktopViewViewModel,
                            DesktopViewPage>(ServiceLifetime.Transient);
                    });

                services
                    .AddParaMeterApi(
                        builder =>
                        {
                            // The endpoint is fixed here rather than read from configuration;
                            // AuthHandlerService.HandleAuthHeader receives the request and token
                            // to set its header.
                            builder.WithEndpoint("https://api.monitoring-backend.example")
                                   .WithAuthHeaderHandler((request, token) => AuthHandlerService.HandleAuthHeader(request, token));
                        },
                        (
                            builder =>
                            {
                                builder.AddDefaultLogger();
                            }));

                services.AddSingleton<IDeviceService, Torvevel.Launcher.Services.DeviceService>();
            })
            .ConfigureLogging(builder =>
            {
                builder.AddConsole();
                builder.AddEventLog();
            })
            .ConfigureAppConfiguration((context, builder) =>
            {
                // Settings resolve against the executable folder, so a start at sign-in or from a
                // shortcut with another working directory still finds appsettings.json.
                builder.SetBasePath(AppContext.BaseDirectory);
                // The file is required: if it is missing, Build throws.
                builder.AddJsonFile("appsettings.json");
                // Added after the JSON file, so a command-line value wins, e.g.
                // --LauncherSettings:Key=x replaces the same key from appsettings.json.
                builder.AddCommandLine(args);
            });

        var host = hostBuilder.Build();
        // Published before Run so views created during startup can resolve services.
        StaticServiceProvider = host.Services;

        // Updater should be run since first app run to update and reopen new version after update.
        // Application configuration is out of scope
        if (!isInstalled)
        {
            // MSI-installed copies skip this, matching the skipped Velopack hook above.
            host.PerformPrelaunchUpdate();
        }

        host.Run();
        // Runs only after Run returns, removing the app's toast notification registration on exit.
        Microsoft.Toolkit.Uwp.Notifications.ToastNotificationManagerCompat.Uninstall();
    }

    /// <summary>
    /// Treats the app as MSI-installed when its folder begins with either Program Files path,
    /// ignoring case; e.g. C:\Program Files\App\ matches, while a per-user folder under AppData
    /// does not.
    /// </summary>
    private static bool IsInstalledByMsi()
    {
        var appPath = AppContext.BaseDirectory;
        var programFiles =
              Environment.GetFolderPath(Environment.SpecialFolder.ProgramFiles);
        var programFilesX86 =
              Environment.GetFolderPath(Environment.SpecialFolder.ProgramFilesX86);

        return appPath.StartsWith(programFiles, StringComparison.OrdinalIgnoreCase) ||
               appPath.StartsWith(programFilesX86, StringComparison.OrdinalIgnoreCase);
    }
}
