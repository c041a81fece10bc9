/*
 * Supplies bearer tokens for outgoing HTTP requests. HandleAuthHeader ignores the request and
 * cancellation token and delegates to GetAccessToken, which resolves the Entra auth service from a
 * new DI scope on the application host and disposes that scope on return.
 */
using Microsoft.Extensions.DependencyInjection;
using Torvevel.Desktop.Auth.Entra;
using Torvevel.Desktop.WPF.Mvvm;
using System;
using System.Net.Http;
using System.Threading.Tasks;

namespace Torvevel.Launcher.Services;

public static class AuthHandlerService
{
    public static async Task<string> HandleAuthHeader(HttpRequestMessage message, CancellationToken token)
    {
        return await GetAccessToken();
    }
    
    public static async Task<string> GetAccessToken()
    {
        using var scope = TorvevelMvvmApplication.Current.Host.Services.CreateScope();
        var authService = scope.ServiceProvider.GetRequiredService<IEntraAuthService>();
        // A null token becomes an exception, so callers never get null back.
        return await authService.GetAccessToken() ?? throw new Exception("Could not get access token.");
    }
}
