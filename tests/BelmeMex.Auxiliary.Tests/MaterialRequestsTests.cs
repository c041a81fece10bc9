using System.Net;
using System.Text;
using Microsoft.Extensions.DependencyInjection;
using BelmeMex.Framework.Services;
using BelmeMex.Framework.ViewModels;
using Torvevel.ParaMeter.API.Client;
using Torvevel.ParaMeter.API.Models;
using Torvevel.ParaMeter.Common;

namespace BelmeMex.Auxiliary.Tests;

/// <summary>
/// Auxiliary's material requests page through 006's client registered as Auxiliary's Program does
/// (endpoint, bearer token, default HTTP logger); the shared auth handler needs the running WPF
/// application, so the test hands the token itself.
/// </summary>
public class MaterialRequestsTests
{
    private class Server : HttpMessageHandler
    {
        public HttpRequestMessage? Last;

        protected override Task<HttpResponseMessage> SendAsync(HttpRequestMessage request, CancellationToken cancellationToken)
        {
            Last = request;
            return Task.FromResult(new HttpResponseMessage(HttpStatusCode.OK)
            {
                RequestMessage = request,
                Content = new StringContent("""
                    [{"id":"a","materialName":"LUM 2x4","deliveryLocation":{"type":"Station","station":"F2_Butterfies"}},
                     {"id":"b","materialName":"OSB","deliveryLocation":{"type":"Station","station":"F1_Butterfies"}}]
                    """, Encoding.UTF8, "application/json")
            });
        }
    }

    private class Tablet : IDeviceTrackingService
    {
        public DeviceModel? DeviceInfo { get; } = new() { Id = "aux-1", Location = Station.F2_Butterfly2 };

        public Task RefreshDeviceId() => Task.CompletedTask;
    }

    [Fact]
    public async Task Material_requests_list_the_requests_for_this_tablets_area_with_the_signed_in_token()
    {
        var server = new Server();
        var services = new ServiceCollection().AddLogging();
        services.AddParaMeterApi(b => b.WithEndpoint("http://127.0.0.1:5997/").WithAuthHeaderHandler((_, _) => Task.FromResult("aux-token")),
            http => http.AddDefaultLogger().ConfigurePrimaryHttpMessageHandler(() => server));
        var page = new MaterialRequestsPageViewModel(services.BuildServiceProvider().GetRequiredService<IParaMeterClient>(), null!, new Tablet());

        await page.Refresh();

        Assert.Equal(["a"], page.MaterialRequests.Select(x => x.Id));
        Assert.Equal("Bearer aux-token", server.Last!.Headers.Authorization!.ToString());
    }
}
