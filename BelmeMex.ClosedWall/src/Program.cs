/*
 * Starts the ClosedWall desktop client in a fixed order: it handles Velopack startup hooks, shows
 * a splash screen, registers the component license and stops at once if another instance is
 * already running. It then builds one host that wires logging and Sentry, the Velopack updater,
 * the page and tab registrations, a SignalR events client and the HMI and API clients, all pointed
 * at the single endpoint in API_ENDPOINT. The host is built only after the single-instance check
 * passes. Before the host runs, a prelaunch update step runs and the splash screen fades out.
 */
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Hosting;
using Microsoft.Extensions.Logging;
using BelmeMex.ClosedWall.Services;
using BelmeMex.ClosedWall.ViewModels;
using BelmeMex.ClosedWall.ViewModels.Dialogs;
using BelmeMex.ClosedWall.Views;
using BelmeMex.ClosedWall.Views.Dialogs;
using BelmeMex.ClosedWall.Views.Tabs;
using BelmeMex.Common.Services;
using BelmeMex.Common;
using BelmeMex.Common.Messages;
using BelmeMex.Common.ViewModels.Tabs;
using BelmeMex.Common.Views.Tabs;
using BelmeMex.Framework;
using BelmeMex.Framework.ViewModels;
using BelmeMex.Framework.Dialogs;
using BelmeMex.Framework.Services;
using BelmeMex.Framework.Views;
using Torvevel.Desktop.Hosting;
using Torvevel.Desktop.Hosting.SingleInstance;
using Torvevel.Desktop.Registry;
using Torvevel.Desktop.Updates;
using Torvevel.Desktop.Updates.Velopack;
using Torvevel.Desktop.WPF.Mvvm;
using Torvevel.Desktop.WPF.Mvvm.Views;
using Torvevel.ParaMeter.API.Client;
using Torvevel.ParaMeter.HMI.API;
using System.Net.Http;
using System.Text.Json;
using System.Windows;
using Velopack;
using CommunityToolkit.Mvvm.Messaging;
using CommunityToolkit.Mvvm.Messaging.Messages;
using Sentry;
using Sentry.Extensions.Logging;
using Microsoft.AspNetCore.SignalR.Client;
using System;
using static System.Net.Mime.MediaTypeNames;

namespace BelmeMex.ClosedWall;

public static class Program
{
    /// <summary>
    /// Read once, when the class is first used. An API_ENDPOINT environment variable overrides the
    /// built-in default, and the events client, the HMI client and the API client below all take
    /// this same value.
    /// </summary>
    public static string API_ENDPOINT = Environment.GetEnvironmentVariable("API_ENDPOINT") ?? "https://api.fieldapp.example";
    
    /// <summary>
    /// WPF needs a single-threaded apartment for the splash screen and every window the host opens
    /// later.
    /// </summary>
    [STAThread]
    public static void Main(string[] args)
    {
        // This has to stay first in Main so that Velopack install and update hooks are handled
        // before any UI is created.
        VelopackApp.Build().Run();

        SplashScreen splashScreen = new(typeof(Program).Assembly, "splashscreen.png");
        // With autoClose set to false, the splash stays up through host building and the prelaunch
        // update until it is closed explicitly below. Topmost is set to true.
        splashScreen.Show(false, true);

        // register the necessary license to not show the trial banner
        Licensing.RegisterSyncfusionLicense();

        // If an instance is already running, this one sends it the "bring-to-front" message and
        // gets false back.
        var singleInstance = new SingleInstanceAppBuilder()
            .SendMessageOnSecondary("bring-to-front")
            .EnsureSingleInstance();

        // If we're a second instance, or the host builder failed to ensure we are one, we should shutdown
        if (!singleInstance)
        {
            // Returning from Main ends the process, so no host is built and the splash screen goes
            // with the process.
            return;
        }

        // The launch window opens as a normal, centered window: not fullscreen and not maximized.
        var host = new TorvevelHostBuilder()

            .ConfigureApplication<App>()
            .ConfigureLaunchWindow<DefaultShellWindow>(new()
            {
                Fullscreen = false,
                ShowMaximized = false,
                StartupLocation = WindowStartupLocation.CenterScreen
            })
            .ConfigureServices((context, services) =>
            {
                services.AddHostedService<SingleInstanceIpcService>();
                // Sentry is added as a logging provider, so log entries from the host's loggers go
                // to it as well.
                services.AddLogging(l => l.AddSentry());
                // The logging integration reports only through an initialised SDK; its DSN is in the Sentry section.
                SentrySdk.Init(o => context.Configuration.GetSection("Sentry").Bind(o));
                services.AddTorvevelVelopackUpdater(context.Configuration.GetSection("Velopack"));
                services.AddHmiFramework();
                services.AddHmiCommon();

                // we don't configure custom azure ad details for closed wall, just use the default
                services.AddDefaultAzureAd(context.Configuration.GetSection("AzureAD"));

                services.ConfigureTorvevelMvvmDefaults(false);
                // Each view model is paired with its view. Transient lifetime gives every
                // navigation or dialog a fresh pair, so no page state carries over between visits.
                services.ConfigureDefaultPageService(pages =>
                {
                    pages.Add<TabletSettingsPageViewModel, TabletSettingsPage>(ServiceLifetime.Transient);
                    pages.Add<MaterialRequestsPageViewModel, MaterialRequestsPage>(ServiceLifetime.Transient);
                    pages.Add<CreateMaterialRequestDialogViewModel, CreateMaterialRequestDialog>(ServiceLifetime.Transient);
                    pages.Add<WelcomePageViewModel, WelcomePage>(ServiceLifetime.Transient);
                    pages.Add<SignInDialogViewModel, SignInDialogPage>(ServiceLifetime.Transient);
                    // ProjectLevelViewModel is registered here as a page with ProjectLevelPage and
                    // again below as a tab with ProjectLevelTab.
                    pages.Add<ProjectLevelViewModel, ProjectLevelPage>(ServiceLifetime.Transient);
                    pages.Add<PanelLevelViewModel, PanelLevelPage>(ServiceLifetime.Transient);
                    pages.Add<RoofFloorPanelPageViewModel, RoofPanelPage>(ServiceLifetime.Transient);
                    pages.Add<TableManagerViewModel, TableManagerPage>(ServiceLifetime.Transient);
                    pages.Add<TableViewerViewModel, TableViewerPage>(ServiceLifetime.Transient);
                    pages.Add<UpdateCompletionDialogViewModel, UpdateCompletionDialog>(ServiceLifetime.Transient);
                    pages.Add<MoveUnitsDialogPageViewModel, MoveUnitsDialogPage>(ServiceLifetime.Transient);
                    pages.Add<UpdateTableUnitDialogViewModel, UpdateTableUnitDialogPage>(ServiceLifetime.Transient);
                });

                services.AddTabService(builder =>
                {
                    builder.Add<PdfTabViewModel, PdfTab>(ServiceLifetime.Transient);
                    builder.Add<ProjectNotesViewModel, ProjectNotesTab>(ServiceLifetime.Transient);
                    builder.Add<IfcTabViewModel, IfcTab>(ServiceLifetime.Transient);
                    builder.Add<PanelInfoTabViewModel, PanelInfoTab>(ServiceLifetime.Transient);
                    builder.Add<CdtTabViewModel, CdtTab>(ServiceLifetime.Transient);
                    builder.Add<PhotosTabViewModel, PhotosTab>(ServiceLifetime.Transient);
                    builder.Add<RoofFloorPanelTabViewModel, RoofFloorPanelTab>(ServiceLifetime.Transient);
                    builder.Add<UnitLevelViewModel, UnitLevelTab>(ServiceLifetime.Transient);
                    builder.Add<ProjectLevelViewModel, ProjectLevelTab>(ServiceLifetime.Transient);
                });

                // One hub connection for the whole program, started by the welcome page.
                services.AddSingleton<ClosedWallSignalRService>();

                services.AddParaMeterHmiEventsClient(builder =>
                {
                    builder.Configure(conf =>
                    {
                        // The token comes from the static AuthHandlerService each time the client
                        // asks for one, not from the service provider.
                        conf.AccessTokenProvider = async sp => await AuthHandlerService.GetAccessToken();
                        conf.DeviceIdProvider = sp =>
                        {
                            // The connection cannot identify itself until device tracking has
                            // loaded device info. Until then, a missing id throws and the device
                            // id cannot be supplied.
                            var id = sp.GetRequiredService<IDeviceTrackingService>().DeviceInfo?.Id;
                            if (id is null) throw new Exception();
                            return Task.FromResult(id);
                        };
                        // The reconnecting, reconnected and closed handlers all do the same thing:
                        // they broadcast the connection's current state on the default
                        // WeakReferenceMessenger, so any recipient of
                        // SignalrConnectionStateChanged can follow the link status.
                        conf.ReconnectingHandler = (s, e) => {
                            WeakReferenceMessenger.Default.Send(new SignalrConnectionStateChanged(s.State));
                            return Task.CompletedTask;
                        };
                        conf.ReconnectedHandler = (s, e) => {
                            WeakReferenceMessenger.Default.Send(new SignalrConnectionStateChanged(s.State));
                            return Task.CompletedTask;
                        };
                        conf.ConnectionClosedHandler = (s, e) => {
                            WeakReferenceMessenger.Default.Send(new SignalrConnectionStateChanged(s.State));
                            return Task.CompletedTask;
                        };
                        conf.ApiEndpoint = API_ENDPOINT;
                        // This identifies the client to the events service as the ClosedWall HMI.
                        conf.HmiType = "ClosedWall";
                    });
                });

                // The HMI client and the API client share the endpoint and the common auth
                // handler. Only the API client also gets the default logger.
                services.AddParaMeterHmi(builder => builder.WithEndpoint(API_ENDPOINT).UseCommonAuthHandler());

                services.AddParaMeterApi(builder => {
                    builder.WithEndpoint(API_ENDPOINT).UseCommonAuthHandler();
                }, builder => {
                    builder.AddDefaultLogger();
                });
            })
            .ConfigureAppConfiguration((context, builder) =>
            {
                // The shared config path is keyed by the namespace string. The command line is
                // added after it, so a command-line value overrides the same key from earlier
                // sources.
                builder.ConfigureTorvevelSharedConfigPath(typeof(Program).Namespace!);
                builder.AddCommandLine(args);
            })
            .Build();

        // This runs before the splash closes and before host.Run, so the update step finishes
        // before the main window is shown.
        host.PerformPrelaunchUpdate();
        
        // The splash fades out over half a second, and then host.Run blocks until the application
        // shuts down.
        splashScreen.Close(TimeSpan.FromSeconds(0.5));
        host.Run();
    }

}
