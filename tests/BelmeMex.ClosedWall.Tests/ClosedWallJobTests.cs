/*
 * Tests closed-wall view models against HmiServer, a fake HTTP handler that returns canned JSON
 * for each path and records every request with its body. Tablet supplies a device with a fixed id
 * and station, and Wall builds closed-wall units whose completed steps are given as event types.
 * Work that view models start from async void handlers, such as panel switches and messenger
 * messages, is awaited by polling the server's record through BodyOf or Received.
 * WeakReferenceMessenger.Default is shared by the whole process, so a message sent in one test
 * reaches every recipient still registered on it.
 */
using CommunityToolkit.Mvvm.Messaging;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.Logging.Abstractions;
using BelmeMex.ClosedWall.Messages;
using BelmeMex.ClosedWall.Models;
using BelmeMex.ClosedWall.Services;
using BelmeMex.ClosedWall.ViewModels;
using BelmeMex.ClosedWall.ViewModels.Dialogs;
using BelmeMex.Framework.Services;
using Torvevel.Desktop.WPF.Mvvm.Models;
using Torvevel.ParaMeter.API.Models;
using Torvevel.ParaMeter.API.Models.Units;
using Torvevel.ParaMeter.Common;

namespace BelmeMex.ClosedWall.Tests;

/// <summary>
/// The jobs' view models that run without WPF types (pages whose code reads App or opens windows
/// cannot run here).
/// </summary>
public class ClosedWallJobTests
{
    /// <summary>
    /// Device fake whose RefreshDeviceId does nothing, so DeviceInfo keeps the same id and station
    /// for the whole test.
    /// </summary>
    private class Tablet : IDeviceTrackingService
    {
        /// <summary>
        /// The unit tab test expects this id as the deviceId in the posted time entry body.
        /// </summary>
        public DeviceModel? DeviceInfo { get; } = new() { Id = "tab-1", Location = Station.F1_Butterfly1 };

        public Task RefreshDeviceId() => Task.CompletedTask;
    }

    /// <summary>
    /// Each type in done becomes one BaseEventModel in Events, which marks that step as done for
    /// the panel. Name equals Id, so a reload that brings a different name can be detected.
    /// </summary>
    private static ClosedWallUnitModel Wall(string id, params EventType[] done) => new()
    {
        Id = id, Name = id, Type = UnitType.ClosedWall, Events = done.Select(x => new BaseEventModel { Type = x }).ToList()
    };

    [Fact]
    public async Task Project_info_shows_the_project_with_a_notes_tab_and_a_tab_per_design_file()
    {
        // Three design files, with the middle one flagged deleted; the expected tabs leave it out.
        var server = new HmiServer
        {
            ["/api/projects/info/p1"] = """{"id":"p1","name":"Maple Court","notes":"Crane on Tuesday","designFiles":[{"name":"Plans","type":"PanelDrawing"},{"name":"Old","type":"IFC","deleted":true},{"name":"Model","type":"IFC"}]}"""
        };
        var vm = new ProjectLevelViewModel(server.Client());

        // OnCreate starts the refresh command, and awaiting its ExecutionTask waits for that load
        // to finish before anything is asserted.
        vm.OnCreate("p1");
        await vm.RefreshCommand.ExecutionTask!;

        Assert.Equal(("Maple Court", "Crane on Tuesday"), (vm.Title, vm.Project!.Notes));
        // The Notes tab comes first, then one tab per design file that is not deleted, in server
        // order: Plans, then Model, with Old skipped.
        Assert.Equal(["Notes", "Plans", "Model"], vm.Tabs.Select(x => x.Header));
        Assert.Same(vm.Tabs[0], vm.SelectedTab);
    }

    [Fact]
    public void Completion_dialog_offers_the_current_steps_of_the_panel_kind_that_are_not_done()
    {
        // The server has no answers; this test only reads the dialog's lists and never posts.
        var dialog = new UpdateCompletionDialogViewModel(new HmiServer().Client(), new Tablet());

        // Siding is already done on w1 and Windows is passed in to be preselected. The dialog
        // offers 7 steps, leaves out siding, and selects windows.
        dialog.OnNavigatedTo(new Dictionary<string, object?> { ["Panel"] = Wall("w1", EventType.ClosedWallSiding), ["EventType"] = EventType.ClosedWallWindows });
        Assert.Equal(7, dialog.CompletionTypes.Count);
        Assert.DoesNotContain(EventType.ClosedWallSiding, dialog.CompletionTypes);
        Assert.Equal(EventType.ClosedWallWindows, dialog.SelectedCompletionType);

        // Navigating again with a roof panel replaces the list: 8 steps, none done, ending with
        // RoofPanelCompleted.
        dialog.OnNavigatedTo(new Dictionary<string, object?> { ["Panel"] = new RoofFloorPanelUnitModel { Id = "r1", Type = UnitType.RoofPanel } });
        Assert.Equal(EventType.RoofPanelCompleted, dialog.CompletionTypes.Last());
        Assert.Equal(8, dialog.CompletionTypes.Count);
        // The shell's OK button runs the dialog's own OK, which posts the event.
        Assert.Same(dialog.OkCommand, dialog.OKCommand);
    }

    [Fact]
    public async Task Unit_tab_posts_time_for_the_panel_left_and_reloads_its_panel_when_it_is_updated()
    {
        var server = new HmiServer { ["/api/units/w2"] = """{"type":"ClosedWall","id":"w2","name":"W-2 rev B"}""" };
        var vm = new UnitLevelViewModel(server.Client(), new Tablet(), null!, new ClosedWallSignalRService(),
            new ConfigurationBuilder().Build(), NullLogger<UnitLevelViewModel>.Instance);
        // w1 becomes the unit whose time is posted when the selection moves away from it.
        vm.OnCreate(Wall("w1"));

        // Selecting another panel makes the tab post a time entry for w1, the panel being left.
        // The post comes from an async handler, so BodyOf polls until it arrives.
        vm.SelectedPanel = new ClosedWallPanelModel(Wall("w2"));
        var time = await server.BodyOf("/api/units/w1/time/add");
        Assert.Contains("\"type\":\"ClosedWallTimeEntry\"", time);
        Assert.Contains("\"deviceId\":\"tab-1\"", time);

        // The PanelUpdated message for w2 makes the tab fetch w2 again, and the server answers
        // with the new name.
        WeakReferenceMessenger.Default.Send(new PanelUpdated("w2"));
        await server.BodyOf("/api/units/w2");
        // Polls at most 50 times at 50 ms (about 2.5 s), because the reply is applied to the
        // selected panel after the request has been recorded.
        for (var i = 0; i < 50 && ((ClosedWallPanelModel)vm.SelectedPanel).Name != "W-2 rev B"; i++) await Task.Delay(50);
        Assert.Equal("W-2 rev B", ((ClosedWallPanelModel)vm.SelectedPanel).Name);
    }

    /// <summary>
    /// Builds a unit tab on the given unit; device may be null to test a tablet without a known
    /// device.
    /// </summary>
    private static UnitLevelViewModel UnitTab(HmiServer server, IDeviceTrackingService? device, string unit)
    {
        var vm = new UnitLevelViewModel(server.Client(), device, null!, new ClosedWallSignalRService(), new ConfigurationBuilder().Build(), NullLogger<UnitLevelViewModel>.Instance);
        vm.OnCreate(Wall(unit));
        return vm;
    }

    [Fact]
    public async Task Open_unit_tabs_post_a_panel_switch_once()
    {
        var server = new HmiServer();
        // Both tabs send through the same server, so Received shows whether the second tab also
        // posted when the first one switched.
        var (tab, other) = (UnitTab(server, new Tablet(), "a1"), UnitTab(server, new Tablet(), "b1"));

        tab.SelectedPanel = new ClosedWallPanelModel(Wall("a2"));
        await server.BodyOf("/api/units/a1/time/add");
        // Gives a late second post 300 ms to show up before the single-request check.
        await Task.Delay(300);

        Assert.Equal(["/api/units/a1/time/add"], server.Received.Select(x => x.Path));
        // WeakReferenceMessenger holds its recipients weakly, so this keeps the second tab alive
        // until the check; otherwise it could be collected before it had a chance to react.
        GC.KeepAlive(other);
    }

    [Fact]
    public void Unit_tab_without_a_device_posts_no_time_and_throws_nothing()
    {
        // A void test fails on an exception that an async void handler throws.
        var server = new HmiServer();
        UnitTab(server, null, "c1").SelectedPanel = new ClosedWallPanelModel(Wall("c2"));

        // Not even a request without a body is recorded.
        Assert.Empty(server.Received);
    }

    [Fact]
    public void Panel_models_tell_bindings_their_design_files_changed_with_the_model()
    {
        // Both panel model kinds are checked, each over its own unit type.
        var wall = new ClosedWallPanelModel(Wall("w1"));
        var roof = new HmiRoofFloorPanelModel(new RoofFloorPanelUnitModel { Id = "r1", Type = UnitType.RoofPanel });
        var raised = new List<string?>();
        wall.PropertyChanged += (_, e) => raised.Add(e.PropertyName);
        roof.PropertyChanged += (_, e) => raised.Add(e.PropertyName);

        // Setting InheritedModel on each model must raise DesignFiles once per model, so 2 in all,
        // and AllDesignFiles at least once.
        wall.InheritedModel = Wall("w1");
        roof.InheritedModel = new RoofFloorPanelUnitModel { Id = "r1", Type = UnitType.RoofPanel };

        Assert.Equal(2, raised.Count(x => x == "DesignFiles"));
        Assert.Contains("AllDesignFiles", raised);
    }

    [Fact]
    public async Task Tables_show_the_layout_by_station_follow_layout_updates_and_units_move_between_tables()
    {
        // The layout is keyed by station name: F1_Butterfly1 holds w1 with a project name and
        // F2_ShipmentStaging holds w3.
        var server = new HmiServer
        {
            ["/api/closedwall/layout"] = """{"layout":{"F1_Butterfly1":[{"type":"ClosedWall","id":"w1","name":"W-1","projectName":"Maple Court"}],"F2_ShipmentStaging":[{"type":"ClosedWall","id":"w3","name":"W-3"}]}}"""
        };
        var tables = new TableManagerViewModel(server.Client(), null!, new Tablet(), null!, new ClosedWallSignalRService(), NullLogger<TableManagerViewModel>.Instance);

        await tables.Refresh();
        // Table1 reads the F1_Butterfly1 entry and takes its project name from the unit there.
        // F2ShippingStaging reads F2_ShipmentStaging, and F2Table1 has no entry, so it is empty.
        Assert.Equal("Maple Court", tables.Table1.ProjectName);
        Assert.Equal(["w3"], tables.F2ShippingStaging.Items.Select(x => x.Id));
        Assert.Empty(tables.F2Table1.Items);

        // An empty layout clears Table1 at once; the assertion follows the send with no wait, so
        // the handler runs synchronously.
        WeakReferenceMessenger.Default.Send(new TableLayoutUpdated(new TableLayoutModel()));
        Assert.Empty(tables.Table1.Items);

        // The dialog uses the same server, whose layout answer still has w1 on F1_Butterfly1.
        var dialog = new MoveUnitsDialogPageViewModel(server.Client());
        DialogResult? result = null;
        // Captures what the dialog reports when it closes.
        dialog.SetResult = r => result = r;
        dialog.SourceTable = Station.F1_Butterfly1;
        dialog.DestinationTable = Station.F2_Butterfly1;
        // Loads the source table's units from the layout, which gives exactly one item (w1).
        await dialog.Refresh();
        dialog.SelectedSourceItem = dialog.SourceItems.Single();
        // Moves the selected unit to the destination list, then confirms. OK reports a true result
        // with the dialog itself as the parameter.
        dialog.MoveToDestinationCommand.Execute(null);
        dialog.OKCommand.Execute(null);

        Assert.Equal((true, dialog), (result!.Result, result.ResultParameter));
        Assert.Empty(dialog.SourceItems);
        Assert.Equal(["w1"], dialog.DestinationItems.Select(x => x.Id));
    }
}
