/*
 * Tests SoftwareManagementService against a temporary install folder and an HttpClient answered by
 * Handler. The tests lay out an installed app as apps/subcomponent/current/sq.version, a NuGet
 * manifest whose version element is read as the installed version. CheckForUpdate reads the app's
 * release feed, and InstallSoftware downloads the portable zip and unpacks it into the app's
 * folder. Each test gets its own base folder, which Dispose deletes.
 */
using System.IO.Compression;
using System.Net;
using System.Text;
using Microsoft.Extensions.Options;
using Torvevel.Launcher.Models;
using Torvevel.Launcher.Services;
using Torvevel.ParaMeter.Common;

// SoftwareInformationProvider keeps its table in a static field that each new provider replaces, so the
// classes creating providers with other install folders must not run side by side.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Torvevel.Launcher.Tests;

public class SoftwareManagementTests : IDisposable
{
    /// <summary>
    /// xUnit builds a new instance per test, so each test gets a fresh folder.
    /// </summary>
    private readonly string _base = Directory.CreateTempSubdirectory("launcher").FullName;

    public void Dispose() => Directory.Delete(_base, true);

    /// <summary>
    /// Only the version element changes between uses, and that element is where the version is read
    /// from.
    /// </summary>
    private static string Manifest(string version) =>
        $"""<?xml version="1.0" encoding="utf-8"?><package xmlns="http://schemas.microsoft.com/packaging/2010/07/nuspec.xsd"><metadata><id>BelmeMex.Subcomponents</id><version>{version}</version><title>Subcomponents</title><authors>x</authors><description>x</description></metadata></package>""";

    private SoftwareManagementService Create(Func<HttpRequestMessage, HttpResponseMessage> respond)
    {
        var options = Options.Create(new InstallationConfiguration { BaseInstallFolder = _base });
        return new SoftwareManagementService(options, new SoftwareInformationProvider(options), new HttpClient(new Handler(respond)));
    }

    [Fact]
    public async Task CheckForUpdate_TakesHighestFullReleaseOfTheFeed()
    {
        // Installs 1.2.0 by hand, in the layout the service reads.
        var current = Path.Combine(_base, "apps", "subcomponent", "current");
        Directory.CreateDirectory(current);
        File.WriteAllText(Path.Combine(current, "sq.version"), Manifest("1.2.0"));
        string? asked = null;
        var service = Create(r =>
        {
            asked = r.RequestUri!.ToString();
            return new HttpResponseMessage(HttpStatusCode.OK)
            {
                Content = new StringContent("""
                    {"Assets":[
                      {"PackageId":"BelmeMex.Subcomponents","Version":"1.3.0","Type":"Full","FileName":"a-1.3.0-full.nupkg","SHA1":"0","Size":1},
                      {"PackageId":"BelmeMex.Subcomponents","Version":"1.4.0","Type":"Delta","FileName":"a-1.4.0-delta.nupkg","SHA1":"0","Size":1},
                      {"PackageId":"BelmeMex.Subcomponents","Version":"1.2.5","Type":"Full","FileName":"a-1.2.5-full.nupkg","SHA1":"0","Size":1}]}
                    """)
            };
        });

        // The 1.4.0 delta in the feed is passed over. Of the full releases, 1.3.0 and 1.2.5, the
        // highest is 1.3.0, which is above the installed 1.2.0, so an update is offered.
        var (available, version) = await service.CheckForUpdate(HmiSoftware.Subcomponents);

        // The feed URL ends in the app's folder name followed by releases.win.json.
        Assert.EndsWith("/subcomponent/releases.win.json", asked);
        Assert.True(available);
        Assert.Equal("1.3.0", version.ToString());
    }

    [Fact]
    public async Task InstallSoftware_ExtractsPackageIntoSoftwareFolder()
    {
        using var zip = new MemoryStream();
        // leaveOpen keeps zip usable after the archive is disposed. The writer is disposed first
        // so the entry's text is flushed before the archive writes its directory.
        using (var archive = new ZipArchive(zip, ZipArchiveMode.Create, true))
        using (var writer = new StreamWriter(archive.CreateEntry("current/sq.version").Open(), Encoding.UTF8))
            writer.Write(Manifest("2.0.0"));
        string? asked = null;
        var service = Create(r =>
        {
            asked = r.RequestUri!.ToString();
            return new HttpResponseMessage(HttpStatusCode.OK) { Content = new ByteArrayContent(zip.ToArray()) };
        });
        // Nothing is installed yet in the fresh base folder.
        Assert.False(service.IsInstalled(HmiSoftware.Subcomponents));

        await service.InstallSoftware(HmiSoftware.Subcomponents, new Progress<string>());

        Assert.EndsWith("/subcomponent/BelmeMex.Subcomponents-win-Portable.zip", asked);
        Assert.True(service.IsInstalled(HmiSoftware.Subcomponents));
        Assert.Equal("2.0.0", service.GetInstalledVersion(HmiSoftware.Subcomponents)!.ToString());
        // The download is staged in the temp folder under the base and removed after extraction.
        // GetFiles also needs that folder to exist.
        Assert.Empty(Directory.GetFiles(Path.Combine(_base, "temp")));
    }
}
