/*
 * Tests which URL DesignFileService requests, using the HMI client as AddParaMeterHmi registers it
 * with TestHttpHandler as its primary handler. A panel id selects the unit attachment path, and
 * otherwise a project id selects the project attachment with the file name as a query. An error
 * status gives null, while a parameter with neither id, or an unknown parameter kind, throws.
 */
using System.Net;
using BelmeMex.Framework.Models;
using BelmeMex.Framework.Services;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging.Abstractions;
using Torvevel.ParaMeter.API.Models.Units;
using Torvevel.ParaMeter.HMI.API;
using Torvevel.ParaMeter.HMI.API.Clients;

namespace BelmeMex.Framework.Tests;

public class DesignFileServiceTests
{
    /// <summary>
    /// Only the primary handler is replaced, so the client's own pipeline still runs and every
    /// request ends in the test handler.
    /// </summary>
    private static DesignFileService CreateService(TestHttpHandler handler)
    {
        var services = new ServiceCollection();
        services.AddParaMeterHmi(b => b.WithEndpoint("http://127.0.0.1:5999/"),
            http => http.ConfigurePrimaryHttpMessageHandler(() => handler));
        var client = services.BuildServiceProvider().GetRequiredService<IParaMeterHmiClient>();
        return new DesignFileService(client, NullLogger<DesignFileService>.Instance);
    }

    private static DesignFileParameter Parameter(string? panel, string? project) =>
        new() { Panel = panel, Project = project, Info = new DesignFileModel { FileName = "drawing.pdf" } };

    [Fact]
    public async Task Fetches_a_panel_file_through_the_hmi_client()
    {
        var handler = new TestHttpHandler(_ => new HttpResponseMessage(HttpStatusCode.OK) { Content = new ByteArrayContent([1, 2, 3]) });
        var service = CreateService(handler);

        // Both ids are given and the panel wins: the request goes to
        // /api/units/P-1/attachment/drawing.pdf.
        var stream = await service.GetDesignFile(Parameter("P-1", "J-1"));

        Assert.Equal("/api/units/P-1/attachment/drawing.pdf", Assert.Single(handler.Requests).RequestUri!.AbsolutePath);
        // The result is a MemoryStream holding the three bytes the handler returned.
        Assert.Equal(new byte[] { 1, 2, 3 }, ((MemoryStream)stream!).ToArray());
    }

    [Fact]
    public async Task Fetches_a_project_file_when_no_panel_is_given_and_gives_null_on_an_error_status()
    {
        var handler = new TestHttpHandler(_ => new HttpResponseMessage(HttpStatusCode.NotFound));
        var service = CreateService(handler);

        // With no panel, the project path is used and the file name moves into the query string.
        var stream = await service.GetDesignFile(Parameter(null, "J-1"));

        var request = Assert.Single(handler.Requests);
        Assert.Equal("/api/projects/J-1/attachment", request.RequestUri!.AbsolutePath);
        Assert.Equal("?fileName=drawing.pdf", request.RequestUri.Query);
        // A 404 is turned into a null stream rather than an exception.
        Assert.Null(stream);
    }

    [Fact]
    public async Task Rejects_a_parameter_without_panel_or_project_and_unknown_parameter_kinds()
    {
        // The handler throws InvalidOperationException if it is ever reached. The checks below
        // expect other exact types, so the service must reject these parameters before sending
        // anything.
        var service = CreateService(new TestHttpHandler(_ => throw new InvalidOperationException()));

        await Assert.ThrowsAsync<Exception>(() => service.GetDesignFile(Parameter(null, null)));
        // ThrowsAsync matches the exact type: the base Exception when no ids are given, and
        // ArgumentException for a parameter kind the service does not handle.
        await Assert.ThrowsAsync<ArgumentException>(() => service.GetDesignFile(new OtherParameter()));
    }

    /// <summary>
    /// An IFileParameter kind that the service does not handle.
    /// </summary>
    private class OtherParameter : IFileParameter;
}
