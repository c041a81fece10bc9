/*
 * Registers the framework's services and pages with dependency injection, and points configuration
 * at a shared JSON file for each application. AddHmiFramework and AddCommonPages return the
 * collection or builder they were given, so calls can be chained.
 * ConfigureTorvevelSharedConfigPath creates the config folder and seeds the app's file if either
 * is missing, then adds that file as a configuration source.
 */
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using System.Windows.Controls;
using BelmeMex.Framework.Dialogs;
using BelmeMex.Framework.Services;
using BelmeMex.Framework.ViewModels;
using BelmeMex.Framework.Views;
using Torvevel.Desktop.WPF.Mvvm.Services;

namespace BelmeMex.Framework
{
    public static class ServiceCollectionExtensions
    {
        public static IServiceCollection AddHmiFramework(this IServiceCollection services)
        {
            // Transient, so each resolve gets a new scanner view model and dialog, and no scan
            // state carries between openings.
            services.AddTransient<PanelQrCodeScannerViewModel>();
            services.AddTransient<PanelQrCodeScannerDialog>();
            services.AddTransient<IDesignFileService, DesignFileService>();
            // One signed-in user for the whole program, shared by the material and sign-in dialogs.
            services.AddSingleton<IUserService, UserService>();

            return services;
        }

        /// <summary>
        /// The framework's pages and the dialog pages they open.
        /// </summary>
        public static ViewModelViewDictionaryBuilder<Page> AddCommonPages(this ViewModelViewDictionaryBuilder<Page> pages)
        {
            // Each entry pairs a view model with its view, and the transient lifetime gives a
            // fresh pair every time one is resolved.
            pages.Add<TabletSettingsPageViewModel, TabletSettingsPage>(ServiceLifetime.Transient);
            pages.Add<MaterialRequestsPageViewModel, MaterialRequestsPage>(ServiceLifetime.Transient);
            pages.Add<CreateMaterialRequestDialogViewModel, CreateMaterialRequestDialog>(ServiceLifetime.Transient);
            pages.Add<CreateStockReturnViewModel, CreateStockReturnDialog>(ServiceLifetime.Transient);
            pages.Add<SignInDialogViewModel, SignInDialogPage>(ServiceLifetime.Transient);

            return pages;
        }

        public static IConfigurationBuilder ConfigureTorvevelSharedConfigPath(this IConfigurationBuilder builder, string appName)
        {
            if (!Directory.Exists(@"C:\Torvevel\Config\"))
            {
                Directory.CreateDirectory(@"C:\Torvevel\Config");
            }

            // An existing per-app file is never overwritten; only the first run seeds it from
            // appsettings.json in the executable folder, whatever the working directory.
            if (!File.Exists($@"C:\Torvevel\Config\{appName}.json"))
            {
                try
                {
                    File.Copy(Path.Combine(AppContext.BaseDirectory, "appsettings.json"), $@"C:\Torvevel\Config\{appName}.json");
                }
                catch (Exception)
                {
                    // Any copy failure, such as a missing appsettings.json beside the executable,
                    // surfaces as this single message.
                    throw new Exception("Could not copy default app configuration!");
                }
            }

            builder.SetBasePath(@"C:\Torvevel\Config");
            // Added after SetBasePath so the bare file name resolves in the config folder. The
            // file is not optional, and the steps above make sure it exists.
            builder.AddJsonFile($"{appName}.json");

            return builder;
        }
    }
}
