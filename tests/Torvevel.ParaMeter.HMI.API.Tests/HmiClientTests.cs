/*
 * Tests the HMI client that AddParaMeterHmi registers, with StubServer answering by path and
 * recording each request with its body. The first test reads a wall panel unit with a nested
 * sign-off event. It then posts a component-built request with a bearer header and checks the
 * OnError callback for a missing unit. The second test checks that a photo's capture time reaches
 * the query string as a Gregorian date under a Thai culture.
 */
using System.Globalization;
using System.Net;
using System.Text;
using Refit;
using Microsoft.Extensions.DependencyInjection;
using Torvevel.ParaMeter.API.Models.Requests;
using Torvevel.ParaMeter.API.Models.Units;
using Torvevel.ParaMeter.Common;
using Torvevel.ParaMeter.HMI.API;
using Torvevel.ParaMeter.HMI.API.Clients;

namespace Torvevel.ParaMeter.HMI.API.Tests;

/// <summary>
/// Answers every request in place of the server and keeps what arrived.
/// </summary>
public class StubServer : DelegatingHandler
{
    /// <summary>
    /// This list is static and in arrival order, so each test reads its own request as the last
    /// entry.
    /// </summary>
    public static readonly List<(HttpRequestMessage Request, string? Body)> Received = new();

    protected override async Task<HttpResponseMessage> SendAsync(HttpRequestMessage request, CancellationToken cancellationToken)
    {
        var body = request.Content is null ? null : await request.Content.ReadAsStringAsync(cancellationToken);
        Received.Add((request, body));
        // Only the unit u1 and components/built are routed. The built route answers 204 with no
        // body, and every other path answers 404.
        var response = request.RequestUri!.AbsolutePath switch
        {
            "/api/units/u1" => Json("""{"type":"WallPanel","id":"u1","name":"W-101","bundleOrder":2,"events":[{"type":"QualityControlPassed","operatorId":"op7","square":true}]}"""),
            "/api/components/built" => new HttpResponseMessage(HttpStatusCode.NoContent),
            _ => new HttpResponseMessage(HttpStatusCode.NotFound),
        };
        response.RequestMessage = request;
        return response;
    }

    private static HttpResponseMessage Json(string json) => new(HttpStatusCode.OK) { Content = new StringContent(json, Encoding.UTF8, "application/json") };
}

public class HmiClientTests
{
    [Fact]
    public async Task RegisteredClientReadsUnitsSendsRequestsAndReportsErrors()
    {
        var services = new ServiceCollection().AddTransient<StubServer>();
        services.AddParaMeterHmi(b => b
            .WithEndpoint("http://hmi.test")
            .WithAuthHeaderHandler((_, _) => Task.FromResult("token-1"))
            .AddHttpMessageHandler<StubServer>());
        var client = services.BuildServiceProvider().GetRequiredService<IParaMeterHmiClient>();

        var unit = await client.GetUnitById("u1");
        var wall = Assert.IsType<WallPanelUnitModel>(unit.Content);
        Assert.Equal(("W-101", 2), (wall.Name, wall.BundleOrder));
        // The event typed QualityControlPassed inside the unit's events list is read as
        // WallPanelOutfeedSignOffEventModel, so nested events use the same type-based reading as
        // top-level ones.
        var signOff = Assert.IsType<WallPanelOutfeedSignOffEventModel>(Assert.Single(wall.Events));
        Assert.Equal(("op7", true), (signOff.OperatorId, signOff.Square));

        var built = await client.MarkComponentAsBuilt(new MarkComponentAsBuiltRequest { UnitId = "u1", ComponentId = "c9", Station = Station.HandBuild, Type = EventType.ManuallyCompleted });
        // A 204 answer without content still counts as a successful response.
        Assert.True(built.IsSuccessStatusCode);
        var (request, body) = StubServer.Received.Last();
        Assert.Equal("Bearer token-1", request.Headers.Authorization!.ToString());
        Assert.Contains("\"componentId\":\"c9\"", body);
        // The EventType enum is written by name under the camelCase key type.
        Assert.Contains("\"type\":\"ManuallyCompleted\"", body);

        IApiResponse<UnitModel>? failed = null;
        // The path for missing falls to the default case, so the 404 response reaches OnError.
        await client.GetUnitById("missing").OnError(r => failed = r).OnSuccess(_ => Assert.Fail("no success expected"));
        Assert.Equal(HttpStatusCode.NotFound, failed!.StatusCode);
    }

    [Fact]
    public async Task PhotoCaptureTimeGoesOutAsAGregorianDate()
    {
        var services = new ServiceCollection().AddTransient<StubServer>();
        services.AddParaMeterHmi(b => b.WithEndpoint("http://hmi.test").AddHttpMessageHandler<StubServer>());
        var client = services.BuildServiceProvider().GetRequiredService<IParaMeterHmiClient>();

        CultureInfo.CurrentCulture = new CultureInfo("th-TH");
        // Only captureTime is checked; the null argument, the operator id, the d value and the
        // photo part are sent but not asserted.
        await client.AddUnitPhoto("u1", null, "op7", new DateTimeOffset(2024, 5, 1, 9, 0, 0, TimeSpan.Zero), "d", new StreamPart(new MemoryStream([1]), "p.jpg"));
        // The check matches the date prefix only, so the time part and offset are not checked.
        Assert.Contains("captureTime=2024-05-01", StubServer.Received.Last().Request.RequestUri!.Query);
    }
}
