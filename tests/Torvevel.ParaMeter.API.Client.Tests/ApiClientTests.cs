/*
 * Exercises the clients registered by AddParaMeterApi, with StubServer attached as an HTTP message
 * handler. StubServer never calls the inner handler, so no request leaves the process. StubServer
 * records each request with its body text in a static list and answers by path, and each test
 * inspects Received.Last() after its call. Provider builds the common setup: endpoint,
 * bearer-token callback and StubServer. The tests check polymorphic unit reading, JSON and
 * multipart bodies, error callbacks, culture-independent URL dates, and the separately named AI
 * client.
 */
using System.Globalization;
using System.Net;
using System.Text;
using Microsoft.Extensions.DependencyInjection;
using Refit;
using Torvevel.ParaMeter.API.AI.Client;
using Torvevel.ParaMeter.API.Client;
using Torvevel.ParaMeter.API.Client.Extensions;
using Torvevel.ParaMeter.API.Models;
using Torvevel.ParaMeter.API.Models.Requests;
using Torvevel.ParaMeter.API.Models.Scheduling;
using Torvevel.ParaMeter.API.Models.Units;
using Torvevel.ParaMeter.Common;

namespace Torvevel.ParaMeter.API.Client.Tests;

/// <summary>
/// Answers every request in place of the server and keeps what arrived.
/// </summary>
public class StubServer : DelegatingHandler
{
    /// <summary>
    /// The list is static, so every client built from any provider appends to it. Entries keep
    /// their arrival order, which is why the tests read the last one.
    /// </summary>
    public static readonly List<(HttpRequestMessage Request, string? Body)> Received = new();

    protected override async Task<HttpResponseMessage> SendAsync(HttpRequestMessage request, CancellationToken cancellationToken)
    {
        // The body is read before answering so tests can assert on the serialized JSON or
        // multipart text; a request without content records null.
        var body = request.Content is null ? null : await request.Content.ReadAsStringAsync(cancellationToken);
        Received.Add((request, body));
        // Routing looks at the path only, so query strings don't change the answer. Any unlisted
        // path gets 409 Conflict, which the t2 call relies on.
        var response = request.RequestUri!.AbsolutePath switch
        {
            "/units/t1" => Json("""{"type":"Truss","id":"t1","name":"T-12","bundleName":"B2"}"""),
            "/material/requests/create" => Json("""{"id":"m2"}"""),
            "/units/t1/photos" => new HttpResponseMessage(HttpStatusCode.OK),
            _ => new HttpResponseMessage(HttpStatusCode.Conflict),
        };
        response.RequestMessage = request;
        return response;
    }

    /// <summary>
    /// The UTF-8 application/json content type lets the client deserialize the answer as JSON.
    /// </summary>
    private static HttpResponseMessage Json(string json) => new(HttpStatusCode.OK) { Content = new StringContent(json, Encoding.UTF8, "application/json") };
}

public class ApiClientTests
{
    private static IServiceProvider Provider()
    {
        // The HttpClient factory resolves a message handler from the container for each handler
        // chain it builds, so StubServer is registered as transient.
        var services = new ServiceCollection().AddTransient<StubServer>();
        services.AddParaMeterApi(b => b
            .WithEndpoint("http://api.test")
            .WithAuthHeaderHandler((_, _) => Task.FromResult<string?>("token-3"))
            .AddHttpMessageHandler<StubServer>());
        return services.BuildServiceProvider();
    }

    [Fact]
    public async Task RegisteredClientReadsUnitsSendsRequestsAndReportsErrors()
    {
        var provider = Provider();
        var client = provider.GetRequiredService<IParaMeterClient>();
        // Only checks that the AI client resolves from the same registration.
        Assert.NotNull(provider.GetRequiredService<IParaMeterAIClient>());

        var unit = await client.GetWorkUnit("t1");
        // The JSON type value Truss decides that the content is read as TrussUnitModel.
        var truss = Assert.IsType<TrussUnitModel>(unit.Content);
        Assert.Equal(("T-12", "B2"), (truss.Name, truss.BundleName));

        var created = await client.CreateMaterialRequest(new CreateMaterialRequestRequest
        {
            MaterialName = "OSB",
            DeliveryLocation = new FactoryLocationEntryModel { Station = Station.HandBuild },
        });
        Assert.Equal("m2", created.Content!.Id);
        var (request, body) = StubServer.Received.Last();
        Assert.Equal("Bearer token-3", request.Headers.Authorization!.ToString());
        Assert.Contains("\"materialName\":\"OSB\"", body);
        // The Station enum is written as its name, not as a number.
        Assert.Contains("\"station\":\"HandBuild\"", body);

        IApiResponse<Torvevel.ParaMeter.API.Models.Units.UnitModel>? failed = null;
        // The 409 answer makes OnError run with the failed response, and OnSuccess must then stay
        // silent.
        await client.GetWorkUnit("t2").OnError(r => failed = r).OnSuccess(_ => Assert.Fail("no success expected"));
        Assert.Equal(HttpStatusCode.Conflict, failed!.StatusCode);
    }

    [Fact]
    public async Task MultipartFieldsGoOutAsPlainFormValues()
    {
        var client = Provider().GetRequiredService<IParaMeterClient>();

        var photo = new StreamPart(new MemoryStream([1, 2, 3]), "p.jpg", "image/jpeg");
        // The enum PhotoType.QA and the user id go as multipart form fields beside the photo part.
        await client.ImportUnitPhoto("t1", photo, PhotoType.QA, "user-1");

        var body = StubServer.Received.Last().Body!;
        // The type part carries the bare text QA; the next check rules out a JSON-quoted string.
        Assert.Contains("name=type\r\n\r\nQA\r\n", body);
        Assert.DoesNotContain("\"QA\"", body);
    }

    [Fact]
    public async Task ScheduleCallsSendTheItemAsBodyAndGregorianDates()
    {
        var client = Provider().GetRequiredService<IParaMeterClient>();

        // The item's Id supplies the path segment, and the whole item goes as the JSON body of a
        // PUT.
        await client.EditScheduleItem(new BaseScheduleItemModel { Id = "s1", ProjectId = "p1" });
        var (request, body) = StubServer.Received.Last();
        Assert.Equal((HttpMethod.Put, "/schedule/s1"), (request.Method, request.RequestUri!.AbsolutePath));
        Assert.Contains("\"projectId\":\"p1\"", body);

        // The th-TH culture uses the Buddhist calendar, so a culture-bound format would print the
        // year as 2567; the path must still show 2024.
        CultureInfo.CurrentCulture = new CultureInfo("th-TH");
        await client.ListScheduledItemsForPeriod(new DateOnly(2024, 5, 1), new DateOnly(2024, 5, 2), false);
        Assert.Equal("/schedule/2024-05-01/2024-05-02", StubServer.Received.Last().Request.RequestUri!.AbsolutePath);
    }

    [Fact]
    public async Task AiFileAttachmentCarriesTheFile()
    {
        var services = new ServiceCollection().AddTransient<StubServer>();
        services.AddParaMeterApi(b => b.WithEndpoint("http://api.test"));
        // The AI client gets StubServer through the named client ParaMeterAIApi, not through the
        // builder used by the main client.
        services.AddHttpClient("ParaMeterAIApi").AddHttpMessageHandler<StubServer>();
        var client = services.BuildServiceProvider().GetRequiredService<IParaMeterAIClient>();

        await client.AddFile("c1", new StreamPart(new MemoryStream("hello"u8.ToArray()), "a.txt", "text/plain"));
        var (request, body) = StubServer.Received.Last();
        // The conversation id travels as the convoId query parameter, and the file as a multipart
        // part named file with its file name and content.
        Assert.Equal("?convoId=c1", request.RequestUri!.Query);
        Assert.Contains("name=file; filename=a.txt", body);
        Assert.Contains("hello", body);
    }
}
