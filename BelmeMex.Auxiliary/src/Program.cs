/*
 * Starts the Auxiliary desktop application and builds its host. Main shows a splash screen, then
 * lets only the first running instance continue. That instance registers logging and Sentry,
 * updates, authentication, pages and tabs, the ParaMeter event hub client and the ParaMeter API.
 * Both clients share the API_ENDPOINT address. The host is then built, the prelaunch update runs,
 * the splash closes and the host runs until the application stops.
 */
using CommunityToolkit.Mvvm.Messaging;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Hosting;
using Microsoft.Extensions.Logging;
using Torvevel.Desktop.Hosting;
using Torvevel.Desktop.Hosting.SingleInstance;
using Torvevel.Desktop.Updates;
using Torvevel.Desktop.Updates.Velopack;
using Torvevel.Desktop.WPF.Mvvm;
using Torvevel.Desktop.WPF.Mvvm.Views;
using BelmeMex.Auxiliary;
using BelmeMex.Auxiliary.ViewModels;
using BelmeMex.Auxiliary.Views;
using BelmeMex.Common;
using BelmeMex.Common.Messages;
using BelmeMex.Common.Services;
using BelmeMex.Framework;
using BelmeMex.Framework.Services;
using Torvevel.ParaMeter.API.Client;
using System;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using Velopack;
using Sentry;

namespace BelmeMex.Auxiliary;

public static class Program
{
    /// <summary>
    /// The API_ENDPOINT environment variable, when set, replaces the built-in address. The value is
    /// read once, when the class initialises.
    /// </summary>
    public static string API_ENDPOINT = Environment.GetEnvironmentVariable("API_ENDPOINT") ?? "https://api.hmi-backend.example";
    
    [STAThread]
    public static void Main(string[] args)
    {
        // Velopack install and update hook launches are handled here, before any window or host
        // exists; such launches may end the process at this point.
        VelopackApp.Build().Run();

        var splashScreen = new SplashScreen(typeof(Program).Assembly, "splashscreen.png");
        // autoClose is false, so the splash stays up, topmost, until it is closed explicitly after
        // the host is built.
        splashScreen.Show(false, true);

        Licensing.RegisterSyncfusionLicense();
        bool isFirst = new SingleInstanceAppBuilder()
            .SendMessageOnSecondary("bring-to-front")
            .EnsureSingleInstance();
        // A second instance has already sent "bring-to-front" to the first one, so it exits
        // without building a host.
        if (!isFirst)
        {
            return;
        }

        var hostBuilder = new TorvevelHostBuilder();
        hostBuilder
            .ConfigureApplication<App>()
            .ConfigureLaunchWindow<DefaultShellWindow>(new ShowWindowOptions()
            {
                Fullscreen = false,
                ShowMaximized = false,
                StartupLocation = WindowStartupLocation.CenterScreen
            })
            .ConfigureServices((context, services) =>
            {
                services.AddHostedService<SingleInstanceIpcService>();

                services.AddLogging(builder =>
                {
                    builder.AddConfiguration(context.Configuration.GetSection("Logging"));
                    builder.AddEventLog();
                    builder.AddDebug();
                    builder.AddConsole();
                    builder.AddSentry();
                });
                // The logging integration reports only through an initialised SDK; its DSN is in the Sentry section.
                SentrySdk.Init(o => context.Configuration.GetSection("Sentry").Bind(o));

                services.AddTorvevelVelopackUpdater(context.Configuration.GetSection("Velopack"));
                services.AddHmiFramework();
                services.AddHmiCommon();
                services.AddDefaultAzureAd(context.Configuration.GetSection("AzureAD"));
                services.ConfigureTorvevelMvvmDefaults(false);
                services.ConfigureDefaultPageService(pages =>
                {
                    pages.AddCommonPages();

                    pages.Add<MainPageViewModel, MainPage>(ServiceLifetime.Transient);
                });

                services.AddTabService(builder =>
                {
                    builder.AddCommonTabs();
                });

                services.AddParaMeterHmiEventsClient(builder =>
                {
                    builder.Configure(conf =>
                    {
                        // Each connection attempt asks the auth handler for a fresh token instead
                        // of holding one fixed value.
                        conf.AccessTokenProvider = async (sp) =>
                        {
                            return await AuthHandlerService.GetAccessToken();
                        };

                        conf.DeviceIdProvider = (sp) =>
                        {
                            // Until the device tracking service has device info with an id, this
                            // throws, so the client gets no device id.
                            var deviceId = sp.GetRequiredService<IDeviceTrackingService>().DeviceInfo?.Id
                            ?? throw new Exception();

                            return Task.FromResult(deviceId);
                        };

                        conf.ReconnectingHandler = (s, e) =>
                        {
                            // The reconnecting, reconnected and closed handlers all broadcast the
                            // connection's current state. Any recipient registered for
                            // SignalrConnectionStateChanged can follow the link without holding a
                            // reference to the client.
                            WeakReferenceMessenger.Default.Send(new SignalrConnectionStateChanged(s.State));
                            return Task.CompletedTask;
                        };
                        conf.ReconnectedHandler = (s, e) =>
                        {
                            WeakReferenceMessenger.Default.Send(new SignalrConnectionStateChanged(s.State));
                            return Task.CompletedTask;
                        };

                        conf.ConnectionClosedHandler = (s, e) =>
                        {
                            WeakReferenceMessenger.Default.Send(new SignalrConnectionStateChanged(s.State));
                            return Task.CompletedTask;
                        };

                        conf.ApiEndpoint = API_ENDPOINT;
                        // The hub client identifies this process as the Auxiliary HMI.
                        conf.HmiType = "Auxiliary";
                    });
                });

                services.AddParaMeterApi(
                    builder =>
                    {
                        builder.WithEndpoint(API_ENDPOINT)
                        .UseCommonAuthHandler();
                    },
                    builder =>
                    {
                        builder.AddDefaultLogger();
                    });
            })
            .ConfigureAppConfiguration((context, builder) =>
            {
                builder.ConfigureTorvevelSharedConfigPath(typeof(Program).Namespace!);
                // Command-line arguments are added last, so their values override keys from
                // sources registered before them.
                builder.AddCommandLine(args);
            });

        var host = hostBuilder.Build();

        // This runs after Build but before Run, while the splash is still visible, so an update is
        // handled before the main window appears.
        host.PerformPrelaunchUpdate();

        // The splash fades out over half a second.
        splashScreen.Close(TimeSpan.FromSeconds(0.5));

        // Run blocks this STA thread until the host stops.
        host.Run();
    }
}
