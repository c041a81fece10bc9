/*
 * Starts the TV desktop app. Velopack's startup hook runs first, then Sentry is initialised. A
 * host is then built with App, MainWindow, a Velopack updater and the ParaMeter API client, and
 * the prelaunch update step runs before the host does. The API client gets its authorization
 * header from HandleAuthHeader, which asks GetAccessToken for an app-only token. The localhost
 * endpoint is used only when a debugger is attached and _useDebugEndpoint is true.
 */
using System.Diagnostics;
using System.Net.Http;
using System.Windows;
using CommunityToolkit.Mvvm.Input;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Hosting;
using Microsoft.Extensions.Logging;
using Microsoft.Identity.Client;
using Torvevel.Desktop.Hosting;
using Torvevel.Desktop.Updates;
using Torvevel.Desktop.Updates.Velopack;
using Torvevel.Desktop.WPF.Models;
using Torvevel.ParaMeter.API;
using ParaMeter.TV.ViewModels;
using Sentry;
using UnitsNet;
using UnitsNet.Units;
using Velopack;

namespace ParaMeter.TV;

public static class Program
{
    [STAThread]
    public static void Main(string[] args)
    {
        // This runs before anything else, so Velopack can handle its install and update hooks
        // before any host or window exists.
        VelopackApp.Build().Run();
        
        SentrySdk.Init(o =>
        {
            // An empty DSN keeps Sentry off until a real DSN replaces the placeholder.
            const string dsn = "<sentry-dsn>";
            o.Dsn = Uri.IsWellFormedUriString(dsn, UriKind.Absolute) ? dsn : "";
        });

        var builder = new TorvevelHostBuilder();
        var host = builder.ConfigureApplication<App>()
                          .ConfigureLaunchWindow<MainWindow>()
            .ConfigureServices((context, services) =>
            {
                services.AddTorvevelVelopackUpdater("https://updates.example/tv");
                services.AddParaMeterApi(builder =>
                {
                    // While _useDebugEndpoint stays false, the condition fails even under a
                    // debugger, so the public endpoint is chosen.
                    builder.WithEndpoint(Debugger.IsAttached && _useDebugEndpoint  ? "http://localhost:39800" : "https://api.example")
                        .WithAuthHeaderHandler(HandleAuthHeader);
                });
            }).Build();

        host.PerformPrelaunchUpdate();
        
        host.Run();
        return;

        async Task<string> HandleAuthHeader(HttpRequestMessage message, CancellationToken token)
        {
            // A null token becomes an exception here, so the request fails instead of going out
            // without an authorization value.
            return await GetAccessToken() ?? throw new Exception("Could not get access token");
        }
    }
    
    private static bool _useDebugEndpoint = false;

    /// <summary>
    /// A new confidential client is built on every call, and it uses the client-credentials flow to
    /// request the API app's .default scope.
    /// </summary>
    public static async Task<string?> GetAccessToken()
    {
        var confidentialClientApplication = ConfidentialClientApplicationBuilder
            .Create("<client-id>")
            .WithTenantId("<tenant-id>")
            .WithClientSecret("<client-secret>")
            .Build();
        var result = await confidentialClientApplication
            .AcquireTokenForClient(["api://<api-app-id>/.default"])
            .ExecuteAsync();
        return result.AccessToken;
    }
}
