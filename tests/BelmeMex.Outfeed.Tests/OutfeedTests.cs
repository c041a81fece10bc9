/*
 * Tests the outfeed home page and ShopDrawingLocator. Server, a DelegatingHandler in the HMI
 * client's pipeline, answers the status and historic endpoints with JSON and everything else with
 * 204, and records each request as one line. The page loads the line status, follows
 * LineStatusUpdated and SignalR state messages, posts bundle sign-offs and loads historic panels.
 * The locator test builds a folder tree under a temporary directory.
 */
using System.Net;
using System.Text;
using CommunityToolkit.Mvvm.Messaging;
using Microsoft.AspNetCore.SignalR.Client;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging.Abstractions;
using Microsoft.Extensions.Options;
using BelmeMex.Common.Messages;
using BelmeMex.Outfeed.Messages;
using BelmeMex.Outfeed.Services;
using BelmeMex.Outfeed.ViewModels;
using Torvevel.ParaMeter.API.Models;
using Torvevel.ParaMeter.API.Models.Units;
using Torvevel.ParaMeter.Common;
using Torvevel.ParaMeter.HMI.API;
using Torvevel.ParaMeter.HMI.API.Clients;

namespace BelmeMex.Outfeed.Tests;

/// <summary>
/// Answers in place of the HMI server and keeps what arrived.
/// </summary>
public class Server : DelegatingHandler
{
    public List<string> Received { get; } = new();

    protected override async Task<HttpResponseMessage> SendAsync(HttpRequestMessage request, CancellationToken cancellationToken)
    {
        // The leading space makes entries read "METHOD path body", or just "METHOD path" when
        // there is no content.
        var body = request.Content == null ? "" : " " + await request.Content.ReadAsStringAsync(cancellationToken);
        Received.Add($"{request.Method} {request.RequestUri!.PathAndQuery}{body}");
        // Matches on AbsolutePath, so a query such as period= does not change which answer is
        // chosen.
        var json = request.RequestUri.AbsolutePath switch
        {
            "/api/outfeed/status" => """{"current":{"type":"WallPanel","id":"u1","name":"W-101","projectId":"p1","bundleName":"1-4","events":[{"type":"QualityControlPassed","operatorId":"op7","square":true}]}}""",
            "/api/outfeed/historic" => """[{"type":"WallPanel","id":"u7","name":"W-7"}]""",
            _ => null,
        };
        return json == null
            ? new HttpResponseMessage(HttpStatusCode.NoContent) { RequestMessage = request }
            : new HttpResponseMessage(HttpStatusCode.OK) { RequestMessage = request, Content = new StringContent(json, Encoding.UTF8, "application/json") };
    }
}

public class OutfeedTests
{
    /// <summary>
    /// The locator gets a default config and the SignalR service never connects, so the page starts
    /// out disconnected.
    /// </summary>
    private static (MainPageViewModel, Server) CreateHomePage()
    {
        var server = new Server();
        var services = new ServiceCollection().AddSingleton(server);
        services.AddParaMeterHmi(b => b.WithEndpoint("http://hmi.test").AddHttpMessageHandler<Server>());
        var api = services.BuildServiceProvider().GetRequiredService<IParaMeterHmiClient>();
        var locator = new ShopDrawingLocator(Options.Create(new OutfeedAppConfig()), NullLogger<ShopDrawingLocator>.Instance);
        return (new MainPageViewModel(api, locator, new OutfeedSignalRService()), server);
    }

    [Fact]
    public async Task HomePageShowsTheLineStatusAndFollowsTheHub()
    {
        var (home, _) = CreateHomePage();

        await home.Refresh();
        // The current panel takes its name and bundle from the unit, and square and signed-off-by
        // from its QualityControlPassed event (operator op7).
        Assert.Equal(("W-101", "1-4", true, "op7"), (home.Current!.Name, home.Current.Bundle, home.Current.Square, home.Current.SignedOffBy));
        Assert.True(home.Current.SignedOff);
        // The status has no previous panel, so Previous is null.
        Assert.Null(home.Previous);
        Assert.Equal("Info", home.SelectedTab!.Header);

        var next = new UnitModel { Id = "u2", Name = "W-102", ProjectId = "p1" };
        // The message replaces both panels at once: W-102 becomes current and the former current
        // panel becomes previous.
        WeakReferenceMessenger.Default.Send(new LineStatusUpdated(new OutfeedStatusModel { Current = next, Previous = home.Current.Panel }));
        Assert.Equal(("W-102", "W-101"), (home.Current.Name, home.Previous!.Name));

        // No hub connection was made, so the page reports disconnected until a Connected state
        // message arrives.
        Assert.True(home.SignalrDisconnected);
        WeakReferenceMessenger.Default.Send(new SignalrConnectionStateChanged(HubConnectionState.Connected));
        Assert.False(home.SignalrDisconnected);
    }

    [Fact]
    public async Task BundleSignOffAndHistoricProductionReachTheServer()
    {
        var (home, server) = CreateHomePage();

        await home.PerformBundleSignOff("p1", "1-4");
        await home.LoadHistoric(OutfeedHistoryPeriod.Yesterday);

        // The recorded order shows that the sign-off POST is followed by a status GET before the
        // historic request. The period is sent as its enum name.
        Assert.Equal(["""POST /api/outfeed/bundle/signoff {"projectId":"p1","bundleName":"1-4"}""", "GET /api/outfeed/status", "GET /api/outfeed/historic?period=Yesterday"], server.Received);
        Assert.Equal("W-7", Assert.Single(home.HistoricPanels).Name);
    }

    [Fact]
    public void ShopDrawingIsFoundInTheFolderThatOwnsThePanelsCdt()
    {
        // The owning folder has a CDT file named "wp-11_WP-12.cdt" and a shop.pdf. A second folder
        // owns WP-13 but has no PDF.
        var root = Directory.CreateTempSubdirectory().FullName;
        var owner = Path.Combine(root, "P1234.1 - Maple House");
        Directory.CreateDirectory(Path.Combine(owner, "CDT"));
        File.WriteAllText(Path.Combine(owner, "CDT", "wp-11_WP-12.cdt"), "");
        File.WriteAllText(Path.Combine(owner, "shop.pdf"), "");
        Directory.CreateDirectory(Path.Combine(root, "P1234.2 - Other", "CDT"));
        File.WriteAllText(Path.Combine(root, "P1234.2 - Other", "CDT", "WP-13.cdt"), "");
        var locator = new ShopDrawingLocator(Options.Create(new OutfeedAppConfig { RandekProjectsFolder = root }), NullLogger<ShopDrawingLocator>.Instance);

        // Project "1234" with panel "WP 12" finds the owner's PDF, although the CDT file writes
        // the panel with a hyphen, joined to another name by an underscore.
        Assert.Equal(Path.Combine(owner, "shop.pdf"), locator.FindShopDrawingPdf("1234", "WP 12"));
        // The owning folder of WP-13 has no PDF, and no folder owns WP-99.
        Assert.Null(locator.FindShopDrawingPdf("1234", "WP-13"));
        // With no project number and a panel no folder owns, the result is null.
        Assert.Null(locator.FindShopDrawingPdf(null, "WP-99"));
        // Removes the temporary tree along with the files written into it.
        Directory.Delete(root, true);
    }
}
