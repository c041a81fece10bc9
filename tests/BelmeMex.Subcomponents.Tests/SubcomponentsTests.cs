/*
 * Exercises the subcomponent project trackers against two back ends. The API tests build the same
 * service graph each time, with FakeHmiServer answering every HMI call in memory. Posted component
 * marks go into _marks, and each later project request rebuilds panel u1's component events from
 * them, so a reload shows what earlier calls posted. _requests records each call as its method and
 * unescaped path, for the tests that check what was fetched. The folder test works in a temporary
 * directory tree that it removes at its end.
 */
using System.Net;
using System.Text;
using System.Text.Json.Nodes;
using BelmeMex.Framework.Services;
using BelmeMex.Subcomponents.Models;
using BelmeMex.Subcomponents.Services.ProjectTracking;
using BelmeMex.Subcomponents.ViewModels;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Options;
using Obnevex.LibCDT.Assemblies;
using Torvevel.ParaMeter.API.Models;
using Torvevel.ParaMeter.Common;
using Torvevel.ParaMeter.HMI.API;
using UglyToad.PdfPig.Content;
using UglyToad.PdfPig.Writer;

namespace BelmeMex.Subcomponents.Tests;

/// <summary>
/// Answers the HMI API in place of the server: one project with panel u1, and the component marks
/// posted so far as the events of u1's components.
/// </summary>
public class FakeHmiServer(List<string> requests, List<JsonNode> marks) : DelegatingHandler
{
    /// <summary>
    /// A one-page A4 PDF built once with PdfPig. The drawing viewer test expects a page count of 1
    /// from it, and the folder test compares a stream's length with its size.
    /// </summary>
    public static readonly byte[] Pdf = MakePdf();

    /// <summary>
    /// The request is never passed on to an inner handler, so no call leaves the process. Any path
    /// not matched below gets 404, which is how u2's drawing ends up missing.
    /// </summary>
    protected override async Task<HttpResponseMessage> SendAsync(HttpRequestMessage request, CancellationToken cancellationToken)
    {
        var path = Uri.UnescapeDataString(request.RequestUri!.AbsolutePath);
        requests.Add($"{request.Method} {path}");
        // Each posted mark is kept whole, in the order it was posted; Project reads componentId
        // and type from these bodies.
        if (request.Method == HttpMethod.Post && path == "/api/components/built")
        {
            marks.Add(JsonNode.Parse(await request.Content!.ReadAsStringAsync(cancellationToken))!);
            return new HttpResponseMessage(HttpStatusCode.NoContent);
        }

        return path switch
        {
            "/api/projects/info/p1" => new HttpResponseMessage(HttpStatusCode.OK) { Content = new StringContent(Project(), Encoding.UTF8, "application/json") },
            "/api/units/u1/attachment/w1.cdt" => new HttpResponseMessage(HttpStatusCode.OK) { Content = new ByteArrayContent([1, 2, 3]) },
            "/api/units/u1/attachment/w1.pdf" => new HttpResponseMessage(HttpStatusCode.OK) { Content = new ByteArrayContent(Pdf) },
            _ => new HttpResponseMessage(HttpStatusCode.NotFound),
        };
    }

    private string Project()
    {
        // Groups marks by componentId, keeps post order inside each group, and keeps only each
        // mark's type. For example, Built a, Built b, Cancelled b gives a: [ComponentBuilt] and b:
        // [ComponentBuilt, ComponentCancelled]. DeepClone is needed because a node already owned
        // by a mark cannot be added to a second parent.
        var components = new JsonArray(marks.GroupBy(x => (string)x["componentId"]!)
            .Select(g => (JsonNode)new JsonObject
            {
                ["id"] = g.Key,
                ["events"] = new JsonArray(g.Select(x => (JsonNode)new JsonObject { ["type"] = x["type"]!.DeepClone() }).ToArray())
            }).ToArray());
        // Two of u1's four files are flagged deleted. The tests expect the loader to fetch only
        // w1.cdt and the viewer to show only w1.pdf.
        var files = JsonNode.Parse("""
            [{"fileName":"old.cdt","name":"old","type":"CDT","deleted":true},
             {"fileName":"w1.cdt","name":"W1","type":"CDT"},
             {"fileName":"gone.pdf","name":"gone","type":"PanelDrawing","deleted":true},
             {"fileName":"w1.pdf","name":"W1 drawing","type":"PanelDrawing"}]
            """);
        var unit = new JsonObject { ["type"] = "WallPanel", ["id"] = "u1", ["designFiles"] = files, ["components"] = components };
        // u2 lists a drawing that the server does not serve, and it has no CDT file.
        var other = JsonNode.Parse("""{"type":"WallPanel","id":"u2","designFiles":[{"fileName":"u2.pdf","type":"PanelDrawing"}]}""");
        return new JsonObject { ["id"] = "p1", ["name"] = "Project 1", ["unsortedUnits"] = new JsonArray(unit, other) }.ToJsonString();
    }

    private static byte[] MakePdf()
    {
        var builder = new PdfDocumentBuilder();
        builder.AddPage(PageSize.A4);
        return builder.Build();
    }
}

public class FakeDevice : IDeviceTrackingService
{
    /// <summary>
    /// The id dev1 is what the API tracker is expected to stamp on each mark as deviceId.
    /// </summary>
    public DeviceModel? DeviceInfo { get; } = new() { Id = "dev1", Location = Station.HandBuild };

    public Task RefreshDeviceId() => Task.CompletedTask;
}

public class SubcomponentsTests
{
    private readonly List<string> _requests = new();
    private readonly List<JsonNode> _marks = new();

    /// <summary>
    /// The API tracker as Program registers it, with the HMI client on the fake server.
    /// </summary>
    private ServiceProvider ApiServices()
    {
        // FakeHmiServer is transient and built around this test instance's lists, so every handler
        // the HTTP client factory resolves writes into the same _requests and _marks.
        var services = new ServiceCollection()
            .AddTransient(_ => new FakeHmiServer(_requests, _marks))
            .AddSingleton<IDeviceTrackingService, FakeDevice>()
            .AddSingleton<IProjectTrackingService, ApiProjectTrackingService>()
            .AddTransient<DrawingViewerViewModel>();
        services.AddParaMeterHmi(b => b.WithEndpoint("http://hmi.test").AddHttpMessageHandler<FakeHmiServer>());
        return services.BuildServiceProvider();
    }

    /// <summary>
    /// Every helper model shares wall W1 and panel u1, so the three models differ only by
    /// designation.
    /// </summary>
    private static SubassemblyModel Subassembly(string designation) => new(new Subassembly { Designation = designation }) { WallNumber = "W1", PanelId = "u1" };

    [Fact]
    public async Task ApiTrackerMarksUndoesAndReadsBackOnlyTheMarkedComponent()
    {
        var tracker = ApiServices().GetRequiredService<IProjectTrackingService>();
        var (a, b, c) = (Subassembly("A"), Subassembly("B"), Subassembly("C"));
        await tracker.LoadProject("p1");

        await tracker.AddCompletedComponent("u1", a.UniqueId);
        await tracker.AddCompletedComponent("u1", b.UniqueId);
        // Undo takes back only the latest mark, b's. It does so by posting a ComponentCancelled
        // for b, and the earlier post stays in place.
        await tracker.UndoLastAction();
        Assert.Equal((true, false, false), (a.Completed, b.Completed, c.Completed));
        Assert.Equal(["ComponentBuilt", "ComponentBuilt", "ComponentCancelled"], _marks.Select(x => (string)x["type"]!));
        Assert.All(_marks, x => Assert.Equal(("dev1", "u1"), ((string)x["deviceId"]!, (string)x["unitId"]!)));

        // Reloading fetches the project again, which now carries the events built from the three
        // marks. b's cancel after its build reads as not completed, and c, which has no events,
        // also reads as not completed.
        await tracker.LoadProject("p1");
        Assert.True(await tracker.IsComponentCompleted("u1", a.UniqueId));
        Assert.False(await tracker.IsComponentCompleted("u1", b.UniqueId));
        Assert.False(await tracker.IsComponentCompleted("u1", c.UniqueId));
    }

    [Fact]
    public async Task LoadingAProjectParsesEachPanelsCdtFile()
    {
        var tracker = ApiServices().GetRequiredService<IProjectTrackingService>();
        await tracker.LoadProject("p1");

        // The CDT stand-in reads the file but finds no components, so no subassembly comes back.
        Assert.Empty(await tracker.GetAllSubassemblies());
        // Only the project and u1's live CDT are fetched. Neither deleted file nor any PDF is
        // requested while loading, and u2 has no CDT to fetch.
        Assert.Equal(["GET /api/projects/info/p1", "GET /api/units/u1/attachment/w1.cdt"], _requests);
    }

    [Fact]
    public async Task DrawingViewerShowsOneTabPerPdfDrawingOfThePanel()
    {
        var services = ApiServices();
        // The viewer reads the panel's files from the project the tracker loaded, so the project
        // must be loaded first.
        await services.GetRequiredService<IProjectTrackingService>().LoadProject("p1");
        var viewer = services.GetRequiredService<DrawingViewerViewModel>();

        // OnNavigatedTo starts RefreshCommand without waiting for it; awaiting its ExecutionTask
        // lets the tabs be checked once loading ends.
        viewer.OnNavigatedTo("u1");
        await viewer.RefreshCommand.ExecutionTask!;

        var tab = Assert.Single(viewer.Tabs);
        // The header comes from the file's name field rather than its fileName, and the page count
        // comes from the single-page Pdf.
        Assert.Equal(("W1 drawing", 1), (tab.Header, tab.Document.PageCount));
        Assert.False(viewer.NoDrawingsFound);

        // u2's drawing is not on the server: it gets no tab.
        viewer.UnitId = "u2";
        await viewer.Refresh();
        Assert.Empty(viewer.Tabs);
    }

    [Fact]
    public async Task FolderTrackerListsProjectsKeepsCompletionsAndFindsDrawings()
    {
        // Layout: root holds projects P1 and P2. P2 holds CDT/W7.cdt and, beside the CDT folder,
        // W7.pdf as the drawing for W7.
        var root = Directory.CreateTempSubdirectory().FullName;
        var project = Directory.CreateDirectory(Path.Combine(root, "P2")).FullName;
        Directory.CreateDirectory(Path.Combine(root, "P1"));
        Directory.CreateDirectory(Path.Combine(project, "CDT"));
        File.WriteAllBytes(Path.Combine(project, "CDT", "W7.cdt"), [1]);
        File.WriteAllBytes(Path.Combine(project, "W7.pdf"), FakeHmiServer.Pdf);
        var options = Options.Create(new SubcomponentAppConfig { ProjectFolder = root });
        var model = new SubassemblyModel(new Subassembly { Designation = "F" }) { WallNumber = "W7" };

        var tracker = new RandekProjectTrackingService(options);
        // Projects come back as their folder names, in the order P1 then P2.
        Assert.Equal(["P1", "P2"], (await tracker.GetProjects()).Select(x => x.Name));
        await tracker.LoadProject(project);
        Assert.Empty(await tracker.GetAllSubassemblies());
        // Folder components are keyed by the CDT file's path relative to the project folder.
        await tracker.AddCompletedComponent(Path.Combine("CDT", "W7.cdt"), model.UniqueId);
        Assert.True(model.Completed);

        // A second service built over the same options reads back the completion recorded by the
        // first.
        var reopened = new RandekProjectTrackingService(options);
        await reopened.LoadProject(project);
        Assert.True(await reopened.IsComponentCompleted(Path.Combine("CDT", "W7.cdt"), model.UniqueId));
        var drawing = Assert.Single(await reopened.GetDrawingsFor(Path.Combine("CDT", "W7.cdt")));
        await using (var stream = await reopened.GetDrawingFile(Path.Combine("CDT", "W7.cdt"), drawing.FileName))
            Assert.Equal(FakeHmiServer.Pdf.Length, stream.Length);

        // Undoing on the first tracker also clears what the second one reports, so
        // IsComponentCompleted reads current state rather than what LoadProject saw.
        await tracker.UndoLastAction();
        Assert.False(model.Completed);
        Assert.False(await reopened.IsComponentCompleted(Path.Combine("CDT", "W7.cdt"), model.UniqueId));
        Directory.Delete(root, true);
    }
}
