/*
 * Tests the client that AddParaMeterApi from Torvevel.ParaMeter.API registers, with StubServer
 * answering by path instead of a network server. The first test covers three things: reading a
 * roof panel unit, the bearer header and JSON body of a material request, and the OnError path of
 * a failing call. The second covers dates in URLs. Path dates must keep the Gregorian form under a
 * Thai culture. Refit's URL parameter formatter must keep the calendar day of local midnight in a
 * zone ahead of UTC.
 */
using System.Globalization;
using System.Net;
using System.Text;
using Microsoft.Extensions.DependencyInjection;
using Refit;
using Torvevel.ParaMeter.API.Clients;
using Torvevel.ParaMeter.API.Extensions;
using Torvevel.ParaMeter.API.Models.Material;
using Torvevel.ParaMeter.API.Models.Units;

namespace Torvevel.ParaMeter.API.Tests;

/// <summary>
/// Answers every request in place of the server and keeps what arrived.
/// </summary>
public class StubServer : DelegatingHandler
{
    /// <summary>
    /// This list is shared by every client in this test assembly and appended to in arrival order.
    /// </summary>
    public static readonly List<(HttpRequestMessage Request, string? Body)> Received = new();

    protected override async Task<HttpResponseMessage> SendAsync(HttpRequestMessage request, CancellationToken cancellationToken)
    {
        var body = request.Content is null ? null : await request.Content.ReadAsStringAsync(cancellationToken);
        Received.Add((request, body));
        // Any path other than the two listed answers 400, which the bad id call below relies on.
        var response = request.RequestUri!.AbsolutePath switch
        {
            "/api/units/r1" => Json("""{"type":"RoofPanel","id":"r1","name":"R-3","projectName":"Maple"}"""),
            "/api/materialrequests/create" => Json("""{"id":"m1","materialName":"OSB"}"""),
            _ => new HttpResponseMessage(HttpStatusCode.BadRequest),
        };
        response.RequestMessage = request;
        return response;
    }

    private static HttpResponseMessage Json(string json) => new(HttpStatusCode.OK) { Content = new StringContent(json, Encoding.UTF8, "application/json") };
}

public class ApiClientTests
{
    [Fact]
    public async Task RegisteredClientReadsUnitsSendsRequestsAndReportsErrors()
    {
        var services = new ServiceCollection().AddTransient<StubServer>();
        services.AddParaMeterApi(b => b
            .WithEndpoint("http://api.test")
            .WithAuthHeaderHandler((_, _) => Task.FromResult<string?>("token-2"))
            .AddHttpMessageHandler<StubServer>());
        var client = services.BuildServiceProvider().GetRequiredService<IParaMeterClient>();

        var unit = await client.GetUnitById("r1");
        // The JSON type RoofPanel is read as RoofFloorPanelUnitModel.
        var roof = Assert.IsType<RoofFloorPanelUnitModel>(unit.Content);
        Assert.Equal(("R-3", "Maple"), (roof.Name, roof.ProjectName));

        var created = await client.CreateMaterialRequest(new MaterialRequestEntryModel { MaterialName = "OSB", Quantity = 4 });
        Assert.Equal("m1", created.Content!.Id);
        var (request, body) = StubServer.Received.Last();
        Assert.Equal("Bearer token-2", request.Headers.Authorization!.ToString());
        Assert.Contains("\"materialName\":\"OSB\"", body);
        // The quantity must be written as a JSON number, not a quoted string.
        Assert.Contains("\"quantity\":4", body);

        IApiResponse<UnitModel>? failed = null;
        // The 400 answer sends control to OnError; OnSuccess fails the test if it is reached.
        await client.GetUnitById("bad").OnError(r => failed = r).OnSuccess(_ => Assert.Fail("no success expected"));
        Assert.Equal(HttpStatusCode.BadRequest, failed!.StatusCode);
    }

    [Fact]
    public async Task DatesGoOutAsWrittenInTheGregorianCalendar()
    {
        var services = new ServiceCollection().AddTransient<StubServer>();
        // No auth callback is set here; the date checks need only the endpoint and StubServer.
        services.AddParaMeterApi(b => b.WithEndpoint("http://api.test").AddHttpMessageHandler<StubServer>());
        var provider = services.BuildServiceProvider();

        // th-TH uses the Buddhist calendar, so a culture-bound format would give the year 2567
        // where the path must show 2024.
        CultureInfo.CurrentCulture = new CultureInfo("th-TH");
        await provider.GetRequiredService<IParaMeterClient>().GetTimePerMode(new DateOnly(2024, 5, 1));
        Assert.Equal("/api/kpis/timepermode/2024-05-01", StubServer.Received.Last().Request.RequestUri!.AbsolutePath);

        // Local midnight in a zone ahead of UTC keeps its day.
        var formatter = provider.GetRequiredService<SettingsFor<IParaMeterClient>>().Settings!.UrlParameterFormatter;
        // The old TZ value is kept so that finally can restore it. ClearCachedData makes
        // TimeZoneInfo.Local read the changed variable each time it is set.
        var zone = Environment.GetEnvironmentVariable("TZ");
        Environment.SetEnvironmentVariable("TZ", "Asia/Tokyo");
        TimeZoneInfo.ClearCachedData();
        try
        {
            // At UTC+9, local midnight converted to UTC would be 15:00 on the previous day, so the
            // formatter must print the local date unchanged.
            Assert.Equal("2024-05-01", formatter.Format(new DateTime(2024, 5, 1, 0, 0, 0, DateTimeKind.Local), typeof(DateTime), typeof(DateTime)));
        }
        finally
        {
            Environment.SetEnvironmentVariable("TZ", zone);
            TimeZoneInfo.ClearCachedData();
        }
    }
}
