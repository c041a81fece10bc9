/*
 * Tests the launcher's device services and HmiViewViewModel against an IParaMeterClient answered
 * in memory. Client registers the API client with a primary handler that logs each request into
 * _asked and replies 200 with the JSON that respond returns. The Windows-only tests touch the user
 * registry or WPF types, and the registry test puts back the DeviceId value it found.
 * FakeDeviceService and ChoosingWindowManager take the place of device lookup and the dialog.
 */
using System.Net;
using System.Text;
using System.Text.Json;
using System.Text.Json.Serialization;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging.Abstractions;
using Microsoft.Extensions.Options;
using Microsoft.Win32;
using Torvevel.Desktop;
using Torvevel.Desktop.Hosting;
using Torvevel.Desktop.WPF.Mvvm.Models;
using Torvevel.Desktop.WPF.Mvvm.Services;
using Torvevel.Desktop.WPF.Mvvm.ViewModels;
using Torvevel.Launcher.Models;
using Torvevel.Launcher.Services;
using Torvevel.Launcher.ViewModels;
using Torvevel.ParaMeter.API.Client;
using Torvevel.ParaMeter.API.Models;
using Torvevel.ParaMeter.API.Models.Requests;
using Torvevel.ParaMeter.Common;

namespace Torvevel.Launcher.Tests;

/// <summary>
/// The device jobs that read the Windows registry or WPF window options run on Windows only.
/// </summary>
public class DeviceTests
{
    private readonly List<(string Request, string? Body)> _asked = new();

    private IParaMeterClient Client(Func<HttpRequestMessage, string> respond)
    {
        var handler = new Handler(r =>
        {
            // Each entry is the method plus path and query, with the body. The body is read
            // synchronously so the log holds it before the reply is returned; requests without
            // content log null.
            _asked.Add(($"{r.Method} {r.RequestUri!.PathAndQuery}", r.Content?.ReadAsStringAsync().Result));
            return new HttpResponseMessage(HttpStatusCode.OK) { Content = new StringContent(respond(r), Encoding.UTF8, "application/json") };
        });
        return new ServiceCollection()
            .AddParaMeterApi(b => b.WithEndpoint("http://launcher.test"), b => b.ConfigurePrimaryHttpMessageHandler(() => handler))
            .BuildServiceProvider()
            .GetRequiredService<IParaMeterClient>();
    }

    [WindowsFact]
    public async Task DeviceService_FindsDeviceByStoredIdElseByMac()
    {
        // CreateSubKey opens the key if it already exists. The earlier DeviceId is saved so that
        // finally can restore it.
        using var key = Registry.CurrentUser.CreateSubKey(@"SOFTWARE\Torvevel", true);
        var stored = key.GetValue("DeviceId");
        try
        {
            var service = new DeviceService(Client(r => """{"id":"d7","description":"Line HMI"}"""), NullLogger<DeviceService>.Instance);

            key.SetValue("DeviceId", "d7");
            // With a stored id, the service looks the device up by that id.
            Assert.Equal("d7", (await service.GetInfo()).Id);
            Assert.Equal("GET /devices?id=d7", _asked[^1].Request);

            key.DeleteValue("DeviceId");
            Assert.Equal("d7", (await service.GetInfo()).Id);
            // With no stored id, it falls back to the machine's MAC address as DeviceIdProvider
            // reports it, then stores the id it got back.
            Assert.Equal($"GET /devices?macAddress={DeviceIdProvider.GetMacAddress()}", _asked[^1].Request);
            Assert.Equal("d7", key.GetValue("DeviceId"));
        }
        finally
        {
            // Deletes with throwOnMissingValue set to false, since the value may already be gone.
            if (stored is null) key.DeleteValue("DeviceId", false);
            else key.SetValue("DeviceId", stored);
        }
    }

    [WindowsFact]
    public async Task ReassignHmi_PostsTheChosenStation()
    {
        var options = Options.Create(new InstallationConfiguration { BaseInstallFolder = Path.GetTempPath() });
        // The software service only has to exist here; its install folder is the temp path.
        var software = new SoftwareManagementService(options, new SoftwareInformationProvider(options), new HttpClient());
        var device = new DeviceModel { Id = "d7", Location = Station.F1_Outfeed };
        // The window manager answers the station dialog with F1_HandBuild, as if the user had
        // picked it, while the device sits at F1_Outfeed.
        var model = new HmiViewViewModel(Client(_ => "{}"), new FakeDeviceService(() => device), new ChoosingWindowManager(Station.F1_HandBuild), software)
        {
            Device = device
        };

        await model.ReassignHmi();

        // Reassigning sends exactly one request.
        var (request, body) = Assert.Single(_asked);
        Assert.Equal("PUT /devices/d7/reassign", request);
        // The body is read with web defaults, so names are camelCase and enum values are accepted
        // by name.
        var sent = JsonSerializer.Deserialize<ReassignDeviceRequest>(body!, new JsonSerializerOptions(JsonSerializerDefaults.Web) { Converters = { new JsonStringEnumConverter() } })!;
        Assert.Equal(("d7", Station.F1_HandBuild), (sent.Id, sent.Station));
    }

    [Fact]
    public async Task HmiView_ShowsTheDeviceFoundOnRefreshAndWhyAnUpdateCheckCannotRun()
    {
        // Each Refresh takes the next answer in turn: first an unregistered device, then a network
        // failure, then a device.
        var answers = new Queue<Func<DeviceModel>>([() => throw new UnregisteredDeviceException("?"), () => throw new HttpRequestException("offline"), () => new DeviceModel { Id = "d7", Location = Station.F1_HandBuild }]);
        var options = Options.Create(new InstallationConfiguration { BaseInstallFolder = Path.GetTempPath() });
        // The window manager is null because neither Refresh nor CheckForUpdates is expected to
        // open a dialog.
        var model = new HmiViewViewModel(Client(_ => "{}"), new FakeDeviceService(() => answers.Dequeue()()), null!, new SoftwareManagementService(options, new SoftwareInformationProvider(options), new HttpClient()));

        await model.Refresh();
        // An unregistered device shows through IsUnregistered.
        Assert.True(model.IsUnregistered);
        await model.Refresh();
        // A network failure lands in State with the exception's message.
        Assert.Equal("offline", model.State.ErrorMessage);
        await model.Refresh();

        // A successful refresh clears both the unregistered flag and the earlier error.
        Assert.Equal(("d7", false, false), (model.Device!.Id, model.IsUnregistered, model.State.HasError));

        // The station's software is not installed here, so no update check can run.
        await model.CheckForUpdates();
        Assert.Equal("Application is not installed!", model.UpdateStatus);
    }

    private sealed class FakeDeviceService(Func<DeviceModel> device) : IDeviceService
    {
        /// <summary>
        /// device() runs inside GetInfo, so a throwing answer makes GetInfo throw at the call
        /// rather than return a faulted task.
        /// </summary>
        public Task<DeviceModel> GetInfo() => Task.FromResult(device());
    }

    private sealed class ChoosingWindowManager(Station station) : IWindowManagerService
    {
        /// <summary>
        /// Every dialog reports OK, with the station as its result.
        /// </summary>
        public DialogResult ShowDialog<TVM>(ShowWindowOptions? options = null, object? dialogContext = null) where TVM : BaseShellDialogViewModel
            => new(true, station);

        /// <summary>
        /// No test here opens a secondary window.
        /// </summary>
        public void OpenSecondaryWindow<TVM>(ShowWindowOptions? options, object? parameter) where TVM : CommunityToolkit.Mvvm.ComponentModel.ObservableObject
            => throw new NotSupportedException();
    }
}

/// <summary>
/// Answers every request of an HttpClient in the test.
/// </summary>
internal sealed class Handler(Func<HttpRequestMessage, HttpResponseMessage> respond) : HttpMessageHandler
{
    /// <summary>
    /// Wraps respond's result in a completed task, so nothing is sent over a network.
    /// </summary>
    protected override Task<HttpResponseMessage> SendAsync(HttpRequestMessage request, CancellationToken cancellationToken)
        => Task.FromResult(respond(request));
}

/// <summary>
/// Runs only on Windows: the code under test reads the registry or creates WPF types.
/// </summary>
public sealed class WindowsFactAttribute : FactAttribute
{
    public WindowsFactAttribute()
    {
        // Setting Skip here makes xUnit skip the test on any system other than Windows.
        if (!OperatingSystem.IsWindows())
            Skip = "Needs Windows (registry, WPF).";
    }
}
