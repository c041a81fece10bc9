using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using BelmeMex.Framework.Dialogs;
using BelmeMex.Framework.Services;
using BelmeMex.Framework.ViewModels;

namespace BelmeMex.Framework
{
    public static class ServiceCollectionExtensions
    {
        public static IServiceCollection AddHmiFramework(this IServiceCollection services)
        {
            // Transient registrations give a new instance on every resolve.
            services.AddTransient<PanelQrCodeScannerViewModel>();
            services.AddTransient<PanelQrCodeScannerDialog>();
            services.AddTransient<IDesignFileService, DesignFileService>();

            return services;
        }

        public static IConfigurationBuilder ConfigureTorvevelSharedConfigPath(this IConfigurationBuilder builder, string appName)
        {
            if (!Directory.Exists(@"C:\Torvevel\Config\"))
            {
                Directory.CreateDirectory(@"C:\Torvevel\Config");
            }

            // An existing per-app file is never overwritten; only the first run seeds it from
            // appsettings.json in the current working directory.
            if (!File.Exists($@"C:\Torvevel\Config\{appName}.json"))
            {
                try
                {
                    File.Copy(Path.Combine(Environment.CurrentDirectory, "appsettings.json"), $@"C:\Torvevel\Config\{appName}.json");
                }
                catch (Exception)
                {
                    throw new Exception("Could not copy default app configuration!");
                }
            }

            // Base path must be set first, because AddJsonFile resolves the relative file name
            // against it.
            builder.SetBasePath(@"C:\Torvevel\Config");
            builder.AddJsonFile($"{appName}.json");

            return builder;
        }
    }
}
