/*
 * Tests WorkViewModel against Server, a DelegatingHandler placed in the HMI client's pipeline. It
 * records each request as method and path with its body, answers project p1's unit list with JSON
 * and everything else with 204. Each posted time entry completes TimePosted, so a test can await a
 * post sent from an async handler. Device gives a fixed device id for the time entries.
 */
using System.Net;
using System.Text;
using Microsoft.Extensions.DependencyInjection;
using BelmeMex.Framework.Services;
using BelmeMex.HandBuild.ViewModels;
using Torvevel.ParaMeter.API.Models;
using Torvevel.ParaMeter.HMI.API;

namespace BelmeMex.HandBuild.Tests;

/// <summary>
/// Answers in place of the HMI server, keeps what arrived and signals each posted time.
/// </summary>
public class Server : DelegatingHandler
{
    /// <summary>
    /// Holds "METHOD path" with the body, which is null for requests without content.
    /// </summary>
    public List<(string Request, string? Body)> Received { get; } = new();
    /// <summary>
    /// Settable so a test can put in a fresh source and wait for the next post.
    /// </summary>
    public TaskCompletionSource<string> TimePosted { get; set; } = new();

    protected override async Task<HttpResponseMessage> SendAsync(HttpRequestMessage request, CancellationToken cancellationToken)
    {
        var body = request.Content == null ? null : await request.Content.ReadAsStringAsync(cancellationToken);
        var path = request.RequestUri!.AbsolutePath;
        Received.Add(($"{request.Method} {path}", body));
        // TrySetResult keeps only the first post after each reset; later posts leave the completed
        // task as it is.
        if (path.EndsWith("/time/add")) TimePosted.TrySetResult(path + " " + body);
        // The units come out of bundle order (order 1 first), so the test can show that the view
        // model sorts them.
        var json = path == "/api/handbuilds/project/p1/units"
            ? """[{"type":"WallPanel","id":"u2","name":"H-2","bundleName":"B","bundleOrder":1},{"type":"WallPanel","id":"u1","name":"H-1","bundleName":"B","bundleOrder":0}]"""
            : null;
        // 204 with no content answers every other path, including the time posts.
        return json == null
            ? new HttpResponseMessage(HttpStatusCode.NoContent) { RequestMessage = request }
            : new HttpResponseMessage(HttpStatusCode.OK) { RequestMessage = request, Content = new StringContent(json, Encoding.UTF8, "application/json") };
    }
}

public class Device : IDeviceTrackingService
{
    public DeviceModel? DeviceInfo { get; } = new() { Id = "dev1" };
    public Task RefreshDeviceId() => Task.CompletedTask;
}

public class HandBuildTests
{
    /// <summary>
    /// Server is registered as a singleton and resolved by AddHttpMessageHandler, so the returned
    /// instance is the one in the client's pipeline.
    /// </summary>
    private static (IServiceProvider, Server) CreateServices()
    {
        var server = new Server();
        var services = new ServiceCollection().AddSingleton(server).AddSingleton<IDeviceTrackingService, Device>();
        services.AddParaMeterHmi(b => b.WithEndpoint("http://hmi.test").AddHttpMessageHandler<Server>());
        services.AddTransient<WorkViewModel>().AddTransient<IDesignFileService, DesignFileService>().AddLogging();
        return (services.BuildServiceProvider(), server);
    }

    [Fact]
    public async Task OpeningAProjectLoadsItsHandBuildPanels()
    {
        var (services, server) = CreateServices();
        var work = services.GetRequiredService<WorkViewModel>();

        work.OnNavigatedTo(new HandBuildProjectModel { Id = "p1", Name = "Maple" });
        await work.Refresh();

        // Loading makes exactly one GET, with no body.
        Assert.Equal(("GET /api/handbuilds/project/p1/units", null), Assert.Single(server.Received));
        // Panels are sorted by bundle order and shown one-based: H-1, served with order 0, shows
        // 1, and H-2, served with 1, shows 2.
        Assert.Equal([("H-1", 1), ("H-2", 2)], work.Panels.Select(x => (x.Name, x.BundleOrder)));
        Assert.Equal("Maple - Hand Build Panels", work.Title);
    }

    [Fact]
    public async Task ChangingTheSelectionPostsTheTimeSpentOnThePreviousPanelAlsoWhenShownAgain()
    {
        var (services, server) = CreateServices();
        var work = services.GetRequiredService<WorkViewModel>();
        work.OnNavigatedTo(new HandBuildProjectModel { Id = "p1", Name = "Maple" });
        await work.Refresh();

        // Selecting H-1 (u1) opens the Info tab, and moving to H-2 then posts the time spent on
        // u1.
        work.SelectedPanel = work.Panels[0];
        Assert.Equal("Info", work.SelectedTab!.Header);
        work.SelectedPanel = work.Panels[1];

        // The post comes from an async handler, so the test waits for it, for at most 10 s.
        var posted = await server.TimePosted.Task.WaitAsync(TimeSpan.FromSeconds(10));
        Assert.StartsWith("/api/units/u1/time/add ", posted);
        Assert.Contains("\"type\":\"HandBuildTimeEntry\"", posted);
        Assert.Contains("\"deviceId\":\"dev1\"", posted);

        // Left, then shown again from the history: the selection still posts time.
        work.OnNavigatedFrom();
        work.OnNavigatedTo(new HandBuildProjectModel { Id = "p1", Name = "Maple" });
        // Reset after navigating back, so only the post from the next selection, the time for u2,
        // completes the new task.
        server.TimePosted = new();
        work.SelectedPanel = work.Panels[0];
        Assert.StartsWith("/api/units/u2/time/add ", await server.TimePosted.Task.WaitAsync(TimeSpan.FromSeconds(10)));
        work.OnNavigatedFrom();
    }
}
