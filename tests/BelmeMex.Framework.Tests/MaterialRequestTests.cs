/*
 * Tests how the material requests page filters requests by the tablet's station. FixedDevice sets
 * the station, and ParaMeterApi.Client returns a canned JSON list.
 */
using BelmeMex.Framework.Services;
using BelmeMex.Framework.ViewModels;
using Torvevel.ParaMeter.API.Models;
using Torvevel.ParaMeter.Common;

namespace BelmeMex.Framework.Tests;

public class MaterialRequestTests
{
    /// <summary>
    /// With a null station, DeviceInfo is null as a whole, not a device without a location.
    /// </summary>
    private class FixedDevice(Station? location) : IDeviceTrackingService
    {
        public DeviceModel? DeviceInfo { get; } = location is null ? null : new() { Id = "d1", Location = location.Value };

        public Task RefreshDeviceId() => Task.CompletedTask;
    }

    [Fact]
    public async Task The_requests_page_lists_the_requests_for_this_tablets_station_area()
    {
        // Two requests are delivered to stations and one to a named place; only the first is
        // expected for the tablet at F1_Butterfly1.
        var handler = new TestHttpHandler(_ => TestHttpHandler.Json("""
            [{"id":"a","materialName":"LUM 2x4","deliveryLocation":{"type":"Station","station":"F1_Butterfies"}},
             {"id":"b","materialName":"OSB","deliveryLocation":{"type":"Station","station":"F2_Butterfies"}},
             {"id":"c","materialName":"PLY","deliveryLocation":{"type":"Named","name":"Yard"}}]
            """));
        var vm = new MaterialRequestsPageViewModel(ParaMeterApi.Client(handler), null!, new FixedDevice(Station.F1_Butterfly1));

        await vm.Refresh();

        Assert.Equal(["a"], vm.MaterialRequests.Select(x => x.Id));
    }

    [Fact]
    public async Task The_requests_page_loads_while_the_tablets_station_is_unknown()
    {
        var handler = new TestHttpHandler(_ => TestHttpHandler.Json("""
            [{"id":"a","materialName":"LUM 2x4","deliveryLocation":{"type":"Station","station":"F1_Butterfies"}}]
            """));
        // Without device info, Refresh still completes and the list stays empty.
        var vm = new MaterialRequestsPageViewModel(ParaMeterApi.Client(handler), null!, new FixedDevice(null));

        await vm.Refresh();

        Assert.Empty(vm.MaterialRequests);
    }
}
