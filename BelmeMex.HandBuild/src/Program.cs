/*
 * Entry point that builds and runs the hand-build WPF app. It runs Velopack's startup hooks,
 * registers the Syncfusion license and exits early unless this is the only instance, then shows a
 * splash screen while the host is set up. Services cover framework and common modules, Azure AD
 * sign-in, page and tab view-model-to-view mappings, the complete-panel dialog and the ParaMeter
 * HMI API client. Settings come from a shared config layer plus command-line arguments.
 */
using System.Diagnostics;
using System.Windows;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Hosting;
using Torvevel.Desktop.Hosting;
using Torvevel.Desktop.Hosting.SingleInstance;
using Torvevel.Desktop.Registry;
using Torvevel.Desktop.Updates;
using Torvevel.Desktop.Updates.Velopack;
using Torvevel.Desktop.WPF.Mvvm;
using Torvevel.Desktop.WPF.Mvvm.Views;
using BelmeMex.Common;
using BelmeMex.Common.Services;
using BelmeMex.Common.ViewModels.Tabs;
using BelmeMex.Common.Views.Tabs;
using BelmeMex.Framework;
using BelmeMex.Framework.ViewModels;
using BelmeMex.Framework.Views;
using BelmeMex.HandBuild.ViewModels;
using BelmeMex.HandBuild.ViewModels.Dialogs;
using BelmeMex.HandBuild.Views;
using BelmeMex.HandBuild.Views.Dialogs;
using Torvevel.ParaMeter.HMI.API;
using Velopack;

namespace BelmeMex.HandBuild;

public static class Program
{
	public static bool DONTUSE_DEBUG_ENDPOINT = true;

	/// <summary>
	/// While the flag is true the localhost endpoint is never chosen, even under a debugger; with
	/// it false, localhost is used only when a debugger is attached. Static initializers run in
	/// declaration order, so the flag is already set when this is computed.
	/// </summary>
	public static string API_ENDPOINT = Debugger.IsAttached && !DONTUSE_DEBUG_ENDPOINT
		? "http://localhost:56910"
		: "https://hmi.api.example";

	[STAThread]
	public static void Main(string[] args)
	{
		VelopackApp.Build().Run();
		Licensing.RegisterSyncfusionLicense();
		SingleInstanceAppBuilder singleInstanceApp = new SingleInstanceAppBuilder()
			.SendMessageOnSecondary("bring-to-front");
		// When EnsureSingleInstance reports false, Main returns before any splash screen or host
		// is created.
		if (!singleInstanceApp.EnsureSingleInstance())
			return;

		SplashScreen splashScreen = new SplashScreen(typeof(Program).Assembly, "splashscreen.png");
		splashScreen.Show(false, true);
		
		// Configure and start the ParaMeter application host.
		TorvevelHostBuilder host = new TorvevelHostBuilder();
		host.ConfigureApplication<App>()
			.ConfigureLaunchWindow<DefaultShellWindow>(new ShowWindowOptions { Fullscreen = RegistryHelper.IsHmi() })
			.ConfigureServices((context, services) =>
			{
				services.AddHostedService<SingleInstanceIpcService>();

				services.AddTorvevelVelopackUpdater(context.Configuration.GetSection("Velopack"));
				services.AddHmiFramework();
				services.AddHmiCommon();
				
				services.AddDefaultAzureAd(context.Configuration.GetSection("AzureAD"));
				services.ConfigureTorvevelMvvmDefaults(false);
				services.ConfigureDefaultPageService(pages =>
				{
					// Transient lifetime means each resolution of these pages creates a new view
					// model and page.
					pages.Add<WorkViewModel, WorkPage>(lifetime: ServiceLifetime.Transient);
					pages.Add<WelcomePageViewModel, WelcomePage>(lifetime: ServiceLifetime.Transient);
					pages.Add<TabletSettingsPageViewModel, TabletSettingsPage>(lifetime: ServiceLifetime.Transient);
				});

				services.AddTabService(builder =>
				{
					builder.Add<PdfTabViewModel, PdfTab>();
					builder.Add<ProjectNotesViewModel, ProjectNotesTab>();
					builder.Add<PanelInfoTabViewModel, PanelInfoTab>();
					builder.Add<CdtTabViewModel, CdtTab>();
					builder.Add<PhotosTabViewModel, PhotosTab>();
				});

				services.AddTransient<CompletePanelViewModel>();
				services.AddTransient<CompletePanelDialog>();
				
				services.AddParaMeterHmi(builder =>
				{
					builder.WithEndpoint(API_ENDPOINT)
						.UseCommonAuthHandler();
				});
			})
			.ConfigureAppConfiguration((context, builder) => 
			{
				// Add the shared configuration layer.
				builder.ConfigureTorvevelSharedConfigPath(typeof(Program).Namespace);

				// Add support for command line configuration values.
				builder.AddCommandLine(args);
			});
		WpfApplicationHost app = host.Build();

		// Perform ParaMeter HMI background updates synchronously before doing startup.
		app.PerformPrelaunchUpdate();

		// The half-second fade starts only after the pre-launch update returns, so the splash
		// stays visible for the whole update.
		splashScreen.Close(TimeSpan.FromSeconds(0.5));
		
		// Start the host task for WPF lifetime.
		app.Run();
	}
}
