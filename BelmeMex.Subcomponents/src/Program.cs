/*
 * Entry point that builds and runs the generic host for the desktop app. Main first enforces the
 * STA apartment and a single running instance, shows a splash screen, registers the component
 * license and lets Velopack handle its hooks. It then configures the host with the shared config
 * path plus the command line, the AppConfig options, the updater, framework and common services,
 * Azure AD, pages, tabs, the HMI API client and a project tracking service. After a pre-launch
 * update it may authenticate the project folder UNC path, closes the splash, runs the app until it
 * exits, and finally removes the saved UNC credentials.
 */
using System;
using System.CodeDom.Compiler;
using System.Diagnostics;
using System.Threading;
using System.Windows;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Hosting;
using Microsoft.Extensions.Logging;
using Microsoft.Extensions.Logging.EventLog;
using Microsoft.Extensions.Options;
using Torvevel.Desktop.Hosting;
using Torvevel.Desktop.Hosting.SingleInstance;
using Torvevel.Desktop.Registry;
using Torvevel.Desktop.Updates;
using Torvevel.Desktop.Updates.Velopack;
using Torvevel.Desktop.WPF.Mvvm;
using Torvevel.Desktop.WPF.Mvvm.Views;
using BelmeMex.Common;
using BelmeMex.Common.Services;
using BelmeMex.Framework;
using BelmeMex.Subcomponents.Models;
using BelmeMex.Subcomponents.Services.ProjectTracking;
using BelmeMex.Subcomponents.ViewModels;
using BelmeMex.Subcomponents.Views;
using Torvevel.NetConSharp;
using Torvevel.ParaMeter.HMI.API;
using Refit;
using Velopack;

namespace BelmeMex.Subcomponents;

public class Program
{
    public static bool DONTUSE_DEBUG_ENDPOINT = true;

    /// <summary>
    /// DONTUSE_DEBUG_ENDPOINT is true, so this condition is false even with a debugger attached and
    /// the remote HMI endpoint is chosen; setting the flag to false makes a debugged run use the
    /// local endpoint on port 56910.
    /// </summary>
    public static string API_ENDPOINT =
        Debugger.IsAttached && !DONTUSE_DEBUG_ENDPOINT ? "http://localhost:56910" : 
        "http://hmi.service.example";

    [STAThread]
    public static void Main(string[] args)
    {
        // The check fails fast when the thread is not STA, because many components need that
        // apartment state.
        if (Thread.CurrentThread.GetApartmentState() != ApartmentState.STA)
            throw new Exception("Main thread is not STA, but many components require this.");

        var singleInstanceAppBuilder = new SingleInstanceAppBuilder()
            .SendMessageOnSecondary(
                "bring-to-front" //should match the message string of any app running
            );
            
        // A second instance sends "bring-to-front" to the running one and returns here, so nothing
        // below it runs.
        if (!singleInstanceAppBuilder.EnsureSingleInstance()) return;
            
        var torvevelSplashScreen = new SplashScreen(typeof(Program).Assembly, "splashscreen.png");

        torvevelSplashScreen.Show(false, true);

        Licensing.RegisterSyncfusionLicense();

        // Velopack's hooks run before the host is built and before any UI other than the splash.
        VelopackApp.Build()
            .Run();

        var builder = new TorvevelHostBuilder();
        builder.ConfigureApplication<App>()
            .ConfigureLaunchWindow<DefaultShellWindow>(new ShowWindowOptions
            {
                Fullscreen = RegistryHelper.IsHmi()
            })
            .ConfigureAppConfiguration((context, builder) =>
            {
                builder.ConfigureTorvevelSharedConfigPath(typeof(Program).Namespace);
                builder.AddCommandLine(args);
            })
            .ConfigureServices((context, services) =>
            {
                //HMI stuff
                services.AddHostedService<SingleInstanceIpcService>();
                services.AddOptions<SubcomponentAppConfig>()
                    .Bind(context.Configuration.GetSection("AppConfig"));
                services.AddTorvevelVelopackUpdater(context.Configuration.GetSection("Velopack"));
                services.AddHmiFramework();
                services.AddHmiCommon();
                //this is for azure auth
                services.AddDefaultAzureAd(context.Configuration.GetSection("AzureAD"));
                // Passing false leaves out the default page service, so the
                // ConfigureDefaultPageService call below can register this app's own
                // view-model-to-page map.
                services.ConfigureTorvevelMvvmDefaults(false); //don't include the default page service

                // Each Add maps a view model to its page; navigating to MainViewModel resolves
                // MainPage, and that page receives the view model through its constructor.
                services.ConfigureDefaultPageService(pages =>
                {
                    pages.Add<MainViewModel, MainPage>();
                    pages.Add<CdtViewerViewModel, CdtViewerPage>();
                    pages.Add<DrawingViewerViewModel, DrawingViewerPage>();
                });

                services.AddTabService(builder =>
                {
                    builder.Add<Common.ViewModels.Tabs.PdfTabViewModel, Common.Views.Tabs.PdfTab>()
                        .Add<Common.ViewModels.Tabs.ProjectNotesViewModel, Common.Views.Tabs.ProjectNotesTab>()
                        .Add<Common.ViewModels.Tabs.IfcTabViewModel, Common.Views.Tabs.IfcTab>()
                        .Add<Common.ViewModels.Tabs.PanelInfoTabViewModel, Common.Views.Tabs.PanelInfoTab>()
                        .Add<Common.ViewModels.Tabs.CdtTabViewModel, Common.Views.Tabs.CdtTab>()
                        .Add<Common.ViewModels.Tabs.PhotosTabViewModel, Common.Views.Tabs.PhotosTab>();
                });
                services.AddParaMeterHmi(
                    builder =>
                    {
                        builder.WithEndpoint(API_ENDPOINT)
                            .UseCommonAuthHandler();
                    });
                //Project Tracking Service
                if (context.Configuration.GetSection("AppConfig").GetValue<bool>("UseApi"))
                {
                    services.AddSingleton<IProjectTrackingService, ApiProjectTrackingService>();
                }
                else
                {
                    services.AddSingleton<IProjectTrackingService, RandekProjectTrackingService>();
                }

                services.AddLogging(builder =>
                {
                    builder.AddEventLog();
                });
            });

        var host = builder.Build();

        var logger = host.Services.GetRequiredService<ILogger<Program>>();

        logger?.LogInformation("Starting pre-launch update check.");
        // This runs after the host is built, so the configured Velopack section applies, and
        // before the window is shown.
        host.PerformPrelaunchUpdate();

        NetworkDriveMapper? networkMapper = null;
        var appConfig = host.Services.GetRequiredService<IOptions<SubcomponentAppConfig>>();
        // UNC authentication happens only when a username is configured; a failure is logged and
        // startup continues.
        if (!string.IsNullOrEmpty(appConfig.Value.ProjectFolderUsername))
        {
            logger?.LogInformation("Found project folder username, will authenticate with NetConSharp.");
            try
            {
                // networkMapper is assigned before the authenticate call, so the cleanup after Run
                // still attempts removal even if authentication throws.
                networkMapper = new NetworkDriveMapper();
                NetworkDriveResult result = networkMapper.AuthenticateUncPath(appConfig.Value.ProjectFolder,
                    appConfig.Value.ProjectFolderUsername, appConfig.Value.ProjectFolderPassword);
                logger?.LogInformation("Received response from NetConSharp: {result}", result.ToString());
            }
            catch (Exception e)
            {
                logger?.LogError(e, "Could not authenticate UNC path.");
            }
        }

        torvevelSplashScreen.Close(TimeSpan.FromSeconds(0.5));

        logger?.LogInformation("Running app.");
        // Run blocks until the application shuts down, so the code after it runs only on exit.
        host.Run();

        // The saved credentials for ProjectFolder are removed only when mapping was attempted;
        // errors are logged and not rethrown.
        if (networkMapper != null)
        {
            try
            {
                NetworkDriveResult result = networkMapper.RemoveSavedUncPath(appConfig.Value.ProjectFolder);
                logger?.LogInformation("Received response from NetConSharp: {result}", result.ToString());
            }
            catch (Exception e)
            {
                logger?.LogError(e, "Could not de-authenticate UNC path.");
            }
        }
    }
}
