/*
 * Entry point that runs Velopack's startup handling, lets only one instance run per device, shows
 * a splash screen, then builds and runs the Torvevel host. The host is wired with the updater,
 * single-instance IPC, the SignalR line-status service, the HMI framework and common services,
 * Azure AD sign-in, the pages and six document tabs, and the ParaMeter HMI API client pointed at
 * API_ENDPOINT. Once the host is built, a pre-launch update step runs, then the splash closes and
 * the host starts.
 */
using CommunityToolkit.Mvvm.Messaging;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Hosting;
using Torvevel.Desktop.Hosting;
using Torvevel.Desktop.Hosting.SingleInstance;
using Torvevel.Desktop.Registry;
using Torvevel.Desktop.Updates;
using Torvevel.Desktop.Updates.Velopack;
using Torvevel.Desktop.WPF.Mvvm;
using Torvevel.Desktop.WPF.Mvvm.Services;
using Torvevel.Desktop.WPF.Mvvm.Views;
using BelmeMex.Common;
using BelmeMex.Common.Messages;
using BelmeMex.Common.Services;
using BelmeMex.Common.ViewModels.Tabs;
using BelmeMex.Common.Views.Tabs;
using BelmeMex.Framework;
using BelmeMex.Framework.ViewModels;
using BelmeMex.Framework.Views;
using BelmeMex.Outfeed.Services;
using BelmeMex.Outfeed.ViewModels;
using BelmeMex.Outfeed.Views;
using Torvevel.ParaMeter.HMI.API;
using Torvevel.ParaMeter.HMI.API.Clients;
using System;
using System.Net.Http;
using System.Windows;
using Velopack;

namespace BelmeMex.Outfeed
{
    public static class Program
    {
        /// <summary>
        /// Static fields initialize in textual order, so this flag is already set when API_ENDPOINT
        /// is computed; while it is true the local address is never chosen, even under a debugger.
        /// </summary>
        public static bool DONTUSE_DEBUG_ENDPOINT = true;
        /// <summary>
        /// Computed once at type initialization: the local address only when a debugger is attached
        /// and the flag is false, otherwise the remote address. Both the API client and the SignalR
        /// hub URL are built from it.
        /// </summary>
        public static string API_ENDPOINT = System.Diagnostics.Debugger.IsAttached && !DONTUSE_DEBUG_ENDPOINT ? "http://localhost:56910" : "https://outfeed-api.example";


        [STAThread]
        public static void Main(string[] args)
        {
            // Runs first so Velopack can handle its install and update hooks before any other
            // startup work.
            VelopackApp.Build().Run();
            Common.Licensing.RegisterSyncfusionLicense();

            // Only allow a single-instance of the application per device.
            if (!new SingleInstanceAppBuilder()
                .SendMessageOnSecondary("bring-to-front")
                .EnsureSingleInstance())
            {
                // A secondary instance exits here, after the bring-to-front message configured
                // above, before any splash or host is created.
                return;
            }

            SplashScreen splashScreen = new SplashScreen(typeof(Program).Assembly, "splashscreen.png");
            // Not auto-closed; it stays on top through host building and the update step and is
            // closed explicitly below.
            splashScreen.Show(autoClose: false, topMost: true);

            var hostBuilder = new TorvevelHostBuilder();
            hostBuilder
                .ConfigureApplication<App>()
                .ConfigureLaunchWindow<DefaultShellWindow>(new ShowWindowOptions { Fullscreen = RegistryHelper.IsHmi() })
                .ConfigureServices((context, services) =>
            {
                services.AddTorvevelVelopackUpdater(context.Configuration.GetSection("Velopack"));
                // Required for SingleInstance implementation.
                services.AddHostedService<SingleInstanceIpcService>();
                // Starts the hub connection together with the host and stops it on shutdown.
                // One instance, so the home page can read the connection state the hosted service holds.
                services.AddSingleton<OutfeedSignalRService>();
                services.AddHostedService(provider => provider.GetRequiredService<OutfeedSignalRService>());

                services.AddHmiFramework();
                services.AddHmiCommon();
                services.AddDefaultAzureAd(context.Configuration.GetSection("AzureAD"));

                services.ConfigureTorvevelMvvmDefaults();
                services.AddTransient<BundleSignoffDialogViewModel>();

                services.Configure<OutfeedAppConfig>(context.Configuration.GetSection("OutfeedAppConfig"));
                services.AddSingleton<IShopDrawingLocator, ShopDrawingLocator>();

                services.ConfigureDefaultPageService(pages =>
                {
                    pages.Add<MainPageViewModel, MainPage>();
                    pages.Add<TabletSettingsPageViewModel, TabletSettingsPage>();

                });
                services.AddTabService(builder =>
                {
                    builder.Add<PdfTabViewModel, PdfTab>();
                    builder.Add<ProjectNotesViewModel, ProjectNotesTab>();
                    builder.Add<IfcTabViewModel, IfcTab>();
                    builder.Add<PanelInfoTabViewModel, PanelInfoTab>();
                    builder.Add<CdtTabViewModel, CdtTab>();
                    builder.Add<PhotosTabViewModel, PhotosTab>();

                });



                services.AddParaMeterHmi(builder =>
                {
                    builder
                        .WithEndpoint(API_ENDPOINT)
                        .UseCommonAuthHandler();
                });
            })
            .ConfigureAppConfiguration(((context, builder) =>
            {
                builder.ConfigureTorvevelSharedConfigPath(typeof(Program).Namespace);
                // Added after the shared config, so command-line values override settings with the
                // same key.
                builder.AddCommandLine(args);
            }));
            var host = hostBuilder.Build();

            // Runs while the splash is still up and before the host starts.
            host.PerformPrelaunchUpdate();
            splashScreen.Close(TimeSpan.FromSeconds(0.5));
            host.Run();
        }
    }
}
