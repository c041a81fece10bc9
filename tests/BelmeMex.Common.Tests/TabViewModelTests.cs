/*
 * Tests tab view models over FakeApi. Each tab gets its input through OnCreate, and the tabs that
 * fetch data do so in OnLoadedAsync.
 */
using BelmeMex.Common.ViewModels.Tabs;
using BelmeMex.Framework.Models;
using BelmeMex.Framework.Services;
using Microsoft.Extensions.Logging.Abstractions;
using Torvevel.ParaMeter.API.Models.Units;
using Torvevel.ParaMeter.Common;
using UglyToad.PdfPig.Content;
using UglyToad.PdfPig.Writer;

namespace BelmeMex.Common.Tests;

public class TabViewModelTests
{
    private readonly FakeApi _api = new();

    [Fact]
    public async Task PdfTab_LoadsTheDocumentOfItsFile()
    {
        // PdfPig builds a two-page PDF, which is served as raw bytes at the panel's attachment
        // path for drawing.pdf.
        var builder = new PdfDocumentBuilder();
        builder.AddPage(PageSize.A4);
        builder.AddPage(PageSize.A4);
        _api.Files["/api/units/p1/attachment/drawing.pdf"] = builder.Build();
        var tab = new PdfTabViewModel(new DesignFileService(_api.Client, NullLogger<DesignFileService>.Instance));

        // Panel "p1" and FileName "drawing.pdf" produce the path registered above.
        tab.OnCreate(new DesignFileParameter { Panel = "p1", Info = new DesignFileModel { FileName = "drawing.pdf" } });
        await tab.OnLoadedAsync();

        Assert.Equal(2, tab.PdfDocument.PageCount);
    }

    [Fact]
    public async Task PdfTab_LeavesTheDocumentEmptyWhenItsFileIsNotFound()
    {
        // No file is registered for missing.pdf, so the request gets a 404 and PdfDocument stays
        // null without an exception.
        var tab = new PdfTabViewModel(new DesignFileService(_api.Client, NullLogger<DesignFileService>.Instance));

        tab.OnCreate(new DesignFileParameter { Panel = "p1", Info = new DesignFileModel { FileName = "missing.pdf" } });
        await tab.OnLoadedAsync();

        Assert.Null(tab.PdfDocument);
    }

    [Fact]
    public async Task ProjectNotesTab_FetchesTheNotesOfAProjectId()
    {
        _api.Responses["/api/projects/info/pr1"] = """{"id":"pr1","notes":"Crane on site Tuesday"}""";
        var tab = new ProjectNotesViewModel(_api.Client);

        // The project id alone is the creation parameter; the notes come from
        // /api/projects/info/{id}.
        tab.OnCreate("pr1");
        await tab.OnLoadedAsync();

        Assert.Equal("Crane on site Tuesday", tab.Notes);
    }

    [Fact]
    public void PanelInfoTab_ShowsTheClosedWallStagesDone()
    {
        // No response is configured and nothing is awaited, so the flags come from the unit's
        // events during OnCreate.
        var tab = new PanelInfoTabViewModel(_api.Client);

        tab.OnCreate(new UnitModel
        {
            Name = "W-101",
            Events = [new BaseEventModel { Type = EventType.ClosedWallAirtight }, new BaseEventModel { Type = EventType.ClosedWallCompleted }]
        });

        Assert.Equal("W-101", tab.Name);
        // Airtight and completed events are present; siding has no event, so its flag is false.
        Assert.True(tab.AirtightCompleted);
        Assert.True(tab.PanelCompleted);
        Assert.False(tab.SidingCompleted);
    }
}
