/*
 * Hosts a real SignalR hub on a loopback port and connects the ParaMeter HMI events client to it.
 * HmiHub completes a static task with the X-Device-Id and X-HMI-Type headers of the first
 * connection. This shows that the client sends the configured device id and HMI type. The server
 * then pushes unit-updated and outfeed-updated through IHubContext, and the test waits for the
 * matching listeners to fire.
 */
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.SignalR;
using Microsoft.Extensions.DependencyInjection;
using Torvevel.ParaMeter.API.Models;

namespace Torvevel.ParaMeter.API.Client.Tests;

/// <summary>
/// The HMI hub as the server runs it, on 127.0.0.1; it keeps the headers each client connects with.
/// </summary>
public class HmiHub : Hub
{
    /// <summary>
    /// TrySetResult keeps only the first connection's headers; later connections leave the task
    /// unchanged.
    /// </summary>
    public static readonly TaskCompletionSource<(string DeviceId, string HmiType)> Connected = new();

    public override Task OnConnectedAsync()
    {
        var headers = Context.GetHttpContext()!.Request.Headers;
        // A missing header becomes an empty string here, and the tuple comparison below then
        // fails.
        Connected.TrySetResult((headers["X-Device-Id"].ToString(), headers["X-HMI-Type"].ToString()));
        return base.OnConnectedAsync();
    }
}

public class HmiEventsClientTests
{
    [Fact]
    public async Task HubMessagesRaiseTheMatchingListeners()
    {
        var web = WebApplication.CreateSlimBuilder();
        // Port 0 lets the OS pick a free port. app.Urls reports the bound address only after
        // StartAsync, which is why the client is configured after the app starts.
        web.WebHost.UseUrls("http://127.0.0.1:0");
        web.Services.AddSignalR();
        await using var app = web.Build();
        app.MapHub<HmiHub>("/hubs/hmi");
        await app.StartAsync();

        var services = new ServiceCollection();
        services.AddParaMeterHmiEventsClient(b => b
            .WithApiEndpoint(app.Urls.First())
            .SetHmiType("Auxiliary")
            .WithDeviceIdProvider(_ => Task.FromResult<string?>("device-4")));
        await using var client = services.BuildServiceProvider().GetRequiredService<ParaMeterHmiSignalrClient>();
        await client.Start();

        var unitUpdated = new TaskCompletionSource<string>();
        var outfeedUpdated = new TaskCompletionSource<OutfeedStatusModel>();
        client.RegisterUnitUpdatedListener(id => unitUpdated.TrySetResult(id));
        // Both listeners are registered before any hub message is sent. Sending waits on the
        // connection check below, so nothing can arrive unheard.
        client.RegisterOutfeedStatusChangedListener(status => outfeedUpdated.TrySetResult(status));

        Assert.Equal(("device-4", "Auxiliary"), await HmiHub.Connected.Task.WaitAsync(TimeSpan.FromSeconds(10)));
        var hub = app.Services.GetRequiredService<IHubContext<HmiHub>>();
        await hub.Clients.All.SendAsync("unit-updated", "u5");
        // The anonymous object uses lowercase names; the listener's OutfeedStatusModel must still
        // expose current.id as Current.Id.
        await hub.Clients.All.SendAsync("outfeed-updated", new { current = new { id = "u6", name = "W-6" } });

        Assert.Equal("u5", await unitUpdated.Task.WaitAsync(TimeSpan.FromSeconds(10)));
        Assert.Equal("u6", (await outfeedUpdated.Task.WaitAsync(TimeSpan.FromSeconds(10))).Current.Id);
    }
}
