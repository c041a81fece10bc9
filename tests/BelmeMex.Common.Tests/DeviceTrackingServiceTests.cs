/*
 * Tests the order in which DeviceTrackingService finds its device, against FakeApi. A stored id
 * that the server knows is used first, then the MAC address, and an id found by MAC is saved
 * through the store delegate into _stored. xUnit creates a new class instance per test, so each
 * test starts with a fresh FakeApi and an empty list.
 */
using BelmeMex.Common.Services;
using Microsoft.Extensions.DependencyInjection;

namespace BelmeMex.Common.Tests;

public class DeviceTrackingServiceTests
{
    private readonly FakeApi _api = new();
    private readonly List<string> _stored = new();

    /// <summary>
    /// The provider holds only the HMI client. The delegates read the stored id, save an id by
    /// appending it to _stored, and read the MAC address, which defaults to one fixed value.
    /// </summary>
    private DeviceTrackingService Create(string? storedId, string? mac = "001122334455")
        => new(new ServiceCollection().AddSingleton(_api.Client).BuildServiceProvider(), null, () => storedId, _stored.Add, () => mac);

    [Fact]
    public async Task StoredIdKnownToServer_IsUsedWithoutMacLookup()
    {
        _api.Responses["/api/devices/by-id/dev-1"] = """{"id":"dev-1"}""";
        var service = Create("dev-1");

        await service.RefreshDeviceId();

        Assert.Equal("dev-1", service.DeviceInfo?.Id);
        Assert.Equal(["/api/devices/by-id/dev-1"], _api.Requests);
        Assert.Empty(_stored);
    }

    [Theory]
    [InlineData(null)]
    [InlineData("gone")]
    public async Task NoUsableStoredId_FindsDeviceByMacAndStoresItsId(string? storedId)
    {
        _api.Responses["/api/devices/by-mac/001122334455"] = """{"id":"dev-2"}""";
        var service = Create(storedId);

        await service.RefreshDeviceId();

        Assert.Equal("dev-2", service.DeviceInfo?.Id);
        Assert.Equal("/api/devices/by-mac/001122334455", _api.Requests[^1]);
        Assert.Equal(["dev-2"], _stored);
    }

    [Fact]
    public async Task UnregisteredMac_LeavesNoDevice()
    {
        // No response is set for the MAC either, so both lookups miss, DeviceInfo stays null and
        // nothing is stored.
        var service = Create(null);

        await service.RefreshDeviceId();

        Assert.Null(service.DeviceInfo);
        Assert.Empty(_stored);
    }

    [Fact]
    public async Task ProgramWithoutHmiClient_AsksTheParaMeterApi()
    {
        _api.Responses["/devices?macAddress=001122334455"] = """{"id":"dev-3"}""";
        // Only the ParaMeter API client is registered, so the service asks /devices with a
        // macAddress query instead of the HMI client.
        var services = new ServiceCollection().AddSingleton(_api.ApiClient).BuildServiceProvider();
        var service = new DeviceTrackingService(services, null, () => null, _stored.Add, () => "001122334455");

        await service.RefreshDeviceId();

        Assert.Equal("dev-3", service.DeviceInfo?.Id);
        Assert.Equal(["dev-3"], _stored);
    }
}
