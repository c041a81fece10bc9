/*
 * Loads a closed-wall layout from the HMI client and splits it into nine station-specific table
 * models that the view binds to. The same split runs again whenever a TableLayoutUpdated message
 * arrives through the default weak-reference messenger. Operators open dialogs to move panels
 * between tables or to set a table's panels. Each confirmed dialog sends layout updates to the API
 * and, on success, fetches the whole layout again through Refresh. Failures go to the shared State
 * model as an error text and to the log, and a separate flag tracks whether the SignalR hub
 * connection is down.
 */
using Microsoft.AspNetCore.SignalR.Client;
using Microsoft.Extensions.Logging;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using CommunityToolkit.Mvvm.Messaging;
using Torvevel.Desktop.Hosting;
using Torvevel.Desktop.WPF.Models;
using Torvevel.Desktop.WPF.Mvvm.Models;
using Torvevel.Desktop.WPF.Mvvm.Services;
using Torvevel.Desktop.WPF.Mvvm.ViewModels;
using BelmeMex.ClosedWall.Messages;
using BelmeMex.ClosedWall.Models;
using BelmeMex.ClosedWall.Services;
using BelmeMex.ClosedWall.ViewModels.Dialogs;
using BelmeMex.Common;
using BelmeMex.Common.Messages;
using SignalrConnectionStateChanged = BelmeMex.Common.Messages.SignalrConnectionStateChanged;
using BelmeMex.Common.Services;
using BelmeMex.Framework.Services;
using Torvevel.ParaMeter.API.Models;
using Torvevel.ParaMeter.API.Models.Requests;
using Torvevel.ParaMeter.API.Models.Units;
using Torvevel.ParaMeter.Common;
using Torvevel.ParaMeter.HMI.API.Clients;
using Refit;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Media.Animation;

namespace BelmeMex.ClosedWall.ViewModels;

public partial class TableManagerViewModel : ObservableObject, IRecipient<TableLayoutUpdated>, IRecipient<SignalrConnectionStateChanged>, INavigationAwareViewModel
{
    private readonly IParaMeterHmiClient _api;
    private readonly IWindowManagerService _windowManagerService;
    private readonly IDeviceTrackingService _deviceTrackingService;
    private readonly INavigationService _navigationService;
    private readonly ILogger<TableManagerViewModel> _logger;
    /// <summary>
    /// Gets the state
    /// </summary>
    public StateModel State { get; } = new StateModel();
    [ObservableProperty]
    [NotNull]
    private TableModel _table1;
    [ObservableProperty]
    [NotNull]
    private TableModel _table2;
    [ObservableProperty]
    [NotNull]
    private TableModel _f2Table1;
    [ObservableProperty]
    [NotNull]
    private TableModel _f2Table2;
    [ObservableProperty]
    [NotNull]
    private TableModel _f2Table3;
    [ObservableProperty]
    [NotNull]
    private TableModel _f1ShopFloor;
    [ObservableProperty]
    [NotNull]
    private TableModel _f2ShopFloor;
    [ObservableProperty]
    [NotNull]
    private TableModel _f1ShippingStaging;
    [ObservableProperty]
    [NotNull]
    private TableModel _f2ShippingStaging;
    [ObservableProperty]
    [NotNull]
    private Storyboard _shakeStoryboard;
    /// <summary>
    /// The constructor replaces this initial value with the service's current connection flag, and
    /// the connection-state message handler keeps it in step after that.
    /// </summary>
    [ObservableProperty]
    private bool _signalrDisconnected = true;
    public TableManagerViewModel(
        IParaMeterHmiClient api,
        IWindowManagerService windowManagerService,
        IDeviceTrackingService deviceTrackingService,
        INavigationService navigationService,
        ClosedWallSignalRService signalrService,
        ILogger<TableManagerViewModel> logger)
    {
        // RegisterAll subscribes every IRecipient interface this class implements, so both Receive
        // handlers can run before the first Refresh has finished.
        WeakReferenceMessenger.Default.RegisterAll(this);
        _api = api;
        _windowManagerService = windowManagerService;
        _deviceTrackingService = deviceTrackingService;
        _navigationService = navigationService;
        _logger = logger;
        // Starting from the service's live flag means the disconnected indicator is right even if
        // no connection-state message ever arrives.
        SignalrDisconnected = !signalrService.SignalRConnected;
    }
    [RelayCommand]
    public async Task Loaded()
    {
        await Refresh();
    }
    [RelayCommand]
    public async Task Refresh()
    {
        // Loading is set back to false only on the success path; on failure the state is left to
        // State.SetError.
        State.Loading = true;
        var result = await _api.GetClosedWallLayout();
        // Both conditions must hold, so a response with no error but an empty body also counts as
        // a failure.
        if (result.Error == null && result.Content != null)
        {
            State.Loading = false;
            Update(result.Content);
        }
        else
        {
            State.SetError("Could not refresh tables.");
            _logger?.LogError(result.Error, "Could not refresh tables.");
        }
    }
    /// <summary>
    /// Every property gets a new TableModel on each call, so bindings get a change notification for
    /// all nine tables, including those whose contents did not change.
    /// </summary>
    private void Update(TableLayoutModel model)
    {
        Table1 = TableModel.Create(model, Station.F1_Butterfly1);
        Table2 = TableModel.Create(model, Station.F1_Butterfly2);
        F2Table1 = TableModel.Create(model, Station.F2_Butterfly1);
        F2Table2 = TableModel.Create(model, Station.F2_Butterfly2);
        F2Table3 = TableModel.Create(model, Station.F2_Butterfly3);
        F1ShopFloor = TableModel.Create(model, Station.F1_ClosedWallShopFloor);
        F2ShopFloor = TableModel.Create(model, Station.F2_ClosedWallShopFloor);
        F1ShippingStaging = TableModel.Create(model, Station.F1_ShipmentStaging);
        F2ShippingStaging = TableModel.Create(model, Station.F2_ShipmentStaging);
    }
    /// <summary>
    /// Pushed layouts bypass the API and the Loading flag and go straight into the same split as a
    /// fetched layout.
    /// </summary>
    public void Receive(TableLayoutUpdated message)
    {
        Update(message.Value);
    }
    [RelayCommand]
    public void View(TableModel? table)
    {
        // A missing table or one with no items cannot be opened, so the view plays the error sound
        // and runs the shake animation, if a storyboard has been assigned.
        if (table == null || table.Items.Count == 0)
        {
            Sfx.Error();
            ShakeStoryboard?.Begin();
            return;
        }
        _navigationService.NavigateTo<TableViewerViewModel>(table);
    }
    [RelayCommand]
    public async Task MoveUnits()
    {
        // Only a confirmed dialog (Result true) whose result parameter is the dialog's view model
        // leads to any API call; any other outcome leaves the layout untouched.
        var result = _windowManagerService.ShowDialog<MoveUnitsDialogPageViewModel>(new ShowWindowOptions());
        if (result.Result == true && result.ResultParameter is MoveUnitsDialogPageViewModel vm)
        {
            // Each side gets its own request listing the panel ids the dialog holds for that
            // table. The null-forgiving Value assumes both tables were chosen in the dialog.
            UpdateTableLayoutModel sourceParams = new UpdateTableLayoutModel
            {
                OperatorId = "Unknown",
                DeviceId = _deviceTrackingService.DeviceInfo.Id,
                PanelIds = vm.SourceItems.Select(x => x.Id).ToArray(),
                Table = vm.SourceTable.Value!
            };

            UpdateTableLayoutModel destParams = new UpdateTableLayoutModel
            {
                OperatorId = "Unknown",
                DeviceId = _deviceTrackingService.DeviceInfo.Id,
                PanelIds = vm.DestinationItems.Select(x => x.Id).ToArray(),
                Table = vm.DestinationTable.Value!
            };

            // The two requests are sent one after the other. The destination request is sent
            // whatever the source result was, and the layout is refreshed only when neither
            // returns an error.
            var sourceResult = await _api.UpdateClosedWallLayout(sourceParams);
            var destResult = await _api.UpdateClosedWallLayout(destParams);

            if (sourceResult.Error == null && destResult.Error == null)
            {
                _logger?.LogInformation("Updating both tables successful.");
                await Refresh();
            }
            else
            {
                State.SetError("Could not update tables.");
                // Both errors are logged on failure, so one of these entries may carry a null
                // exception.
                _logger?.LogError(sourceResult.Error, "Result 1 error");
                _logger?.LogError(destResult.Error, "Result 2 error");
            }
        }
    }
    [RelayCommand]
    public async Task SetTable(TableModel table)
    {
        var result = _windowManagerService.ShowDialog<UpdateTableUnitDialogViewModel>(new ShowWindowOptions(), table);
        if (result.Result == true && result.ResultParameter is UpdateTableUnitDialogViewModel vm)
        {
            // Unlike MoveUnits, this single request also passes the dialog's LinkWithPartner
            // choice.
            var response = await _api.UpdateClosedWallLayout(new UpdateTableLayoutModel
            {
                PanelIds = vm.AddedItems.Select(x => x.Id).ToArray(),
                Table = vm.SelectedTable,
                LinkWithPartner = vm.LinkWithPartner,
                OperatorId = "Unknown",
                DeviceId = _deviceTrackingService.DeviceInfo.Id,
            });
            if (response.Error == null)
            {
                _logger?.LogInformation("Updated table information successfully.");
                await Refresh();
            }
            else
            {
                State.SetError("Could not update table.");
                _logger?.LogError(response.Error, "Could not update table.");
            }
        }
    }
    public void OnNavigatedTo(object parameter)
    {
        // Running Refresh through the async command does not block navigation while the layout
        // loads. Loaded also calls Refresh, so both paths trigger a fetch.
        RefreshCommand.Execute(null);
    }

    public void OnNavigatedFrom()
    {
    }

    /// <summary>
    /// Any hub state other than Connected, such as Connecting or Reconnecting, counts as
    /// disconnected.
    /// </summary>
    public void Receive(SignalrConnectionStateChanged message) => SignalrDisconnected = message.Value != HubConnectionState.Connected;
}
