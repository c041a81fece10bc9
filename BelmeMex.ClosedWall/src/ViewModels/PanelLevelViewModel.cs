/*
 * View model for a page that lists a project's closed-wall units as panels and shows tabs for the
 * selected one. Refresh fetches the units from the API and UpdatePanels merges them into Panels by
 * Id, keeping the list sorted by bundle name and then bundle order. Selecting a panel rebuilds
 * Tabs, and switching away from a panel posts the time spent on it through
 * Receive(UpdateTimeMessage). Refresh runs on loading, after a completion dialog returns true,
 * after a photo upload, and when a PanelUpdated message names a listed panel. Messenger
 * registration follows navigation, so only the page being shown receives messages.
 */
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using CommunityToolkit.Mvvm.Messaging;
using Microsoft.AspNetCore.SignalR.Client;
using Microsoft.Extensions.Configuration;
using Torvevel.Desktop.WPF;
using Torvevel.Desktop.WPF.Models;
using Torvevel.Desktop.WPF.Mvvm;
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
using BelmeMex.Common.ViewModels;
using BelmeMex.Common.ViewModels.Tabs;
using BelmeMex.Framework;
using BelmeMex.Framework.Dialogs;
using BelmeMex.Framework.Models;
using BelmeMex.Framework.Services;
using Torvevel.ParaMeter.API.Models.Requests;
using Torvevel.ParaMeter.API.Models.Units;
using Torvevel.ParaMeter.Common;
using Torvevel.ParaMeter.Common.Extensions;
using Torvevel.ParaMeter.HMI.API.Clients;
using Refit;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Windows;

namespace BelmeMex.ClosedWall.ViewModels;

public partial class PanelLevelViewModel : ObservableObject, INavigationAwareViewModel, IViewModelWithTitle,
    IRecipient<UpdateTimeMessage>, IRecipient<SignalrConnectionStateChanged>, IRecipient<PanelUpdated>
{
    private readonly IParaMeterHmiClient _api;
    private readonly IDeviceTrackingService _deviceTracking;
    private readonly IWindowManagerService _windowManagerService;
    /// <summary>
    /// Read from the "HideCdtFiles" setting; when true, CDT design files get no tabs.
    /// </summary>
    private readonly bool _hideCdtFiles;

    public PanelLevelViewModel(IParaMeterHmiClient api, IDeviceTrackingService deviceTracking, IWindowManagerService windowManagerService, ClosedWallSignalRService signalrService, IConfiguration configuration)
    {
        _api = api;
        _deviceTracking = deviceTracking;
        _windowManagerService = windowManagerService;
        // Listening to its own PropertyChanged means Tabs is rebuilt on every SelectedPanel
        // assignment, including the ones UpdatePanels makes.
        PropertyChanged += OnPropertyChanged;
        // PanelUpdated and connection changes arrive through Receive.
        WeakReferenceMessenger.Default.RegisterAll(this);
        // Connection messages only report changes made after this point, so the starting value
        // comes from the service.
        SignalrDisconnected = !signalrService.SignalRConnected;
        _hideCdtFiles = configuration.GetValue<bool>("HideCdtFiles");
    }


    public ObservableCollection<ClosedWallPanelModel> Panels { get; } = [];

    public ObservableCollection<ViewModelTab> Tabs { get; } = [];

    [ObservableProperty]
    [NotifyCanExecuteChangedFor(nameof(UpdateCompletionCommand))]
    private ViewModelTab? _selectedTab;

    [ObservableProperty]
    [NotifyCanExecuteChangedFor(nameof(TakePhotoCommand))]
    private ClosedWallPanelModel? _selectedPanel;
    /// <summary>
    /// Start of the time counted on the currently selected panel; reset on each selection change.
    /// </summary>
    private DateTime _panelStartTime;

    private bool _hideModelTabs;

    [ObservableProperty]
    private string _title = App.CurrentProjectName + " - Panels";

    public StateModel State { get; } = new();

    [ObservableProperty] private bool _signalrDisconnected = true;

    private void OnPropertyChanged(object? sender, PropertyChangedEventArgs e)
    {
        // Tabs are built in this order: Info, Photos, the panel's own design files, then those of
        // each contained panel, keyed by that panel's Id.
        if (e.PropertyName != nameof(SelectedPanel)) return;
        Tabs.Clear();
        if (SelectedPanel == null) return;

        Tabs.Add(new()
        {
            Header = "Info",
            Parameter = SelectedPanel.Model,
            ViewModelType = typeof(PanelInfoTabViewModel)
        });

        Tabs.Add(new()
        {
            Header = "Photos",
            Parameter = SelectedPanel.Model,
            ViewModelType = typeof(PhotosTabViewModel)
        });

        // Null means no design file type is hidden.
        DesignFileType[]? hiddenFiles = null;
        if (_hideCdtFiles)
        {
            hiddenFiles = [DesignFileType.CDT];
        }

        if (SelectedPanel.Model.DesignFiles.Count > 0)
        {
            Tabs.AddAll(TabItemHelper.CreateTabsFor(SelectedPanel.Model.DesignFiles, hiddenFiles, SelectedPanel.Id));
        }

        foreach (var panel in SelectedPanel.Model.ContainedPanels)
        {
            if (panel.DesignFiles.Count > 0)
            {
                Tabs.AddAll(TabItemHelper.CreateTabsFor(panel.DesignFiles, hiddenFiles, panel.Id));
            }
        }

        // Info and Photos are always added above, so First cannot find an empty list here.
        SelectedTab = Tabs.First();
    }

    public void OnNavigatedFrom()
    {
        // A page left in the navigation history stays alive: it must not post time or refresh for
        // the page shown now.
        WeakReferenceMessenger.Default.UnregisterAll(this);
    }

    public void OnNavigatedTo(object? parameter)
    {
        // Shown again from the history.
        if (!WeakReferenceMessenger.Default.IsRegistered<UpdateTimeMessage>(this))
            WeakReferenceMessenger.Default.RegisterAll(this);
    }

    [RelayCommand]
    public async Task Unloaded()
    {
    }

    [RelayCommand]
    public async Task Loaded()
    {
        await Refresh();
    }

    [RelayCommand]
    public async Task Refresh()
    {
        // Messenger handlers may call this off the UI thread; the call is re-run on the dispatcher
        // because Panels and Tabs are bound to the view.
        if (!TorvevelMvvmApplication.Current.Dispatcher.CheckAccess())
        {
            await TorvevelMvvmApplication.Current.Dispatcher.BeginInvoke(Refresh);
            return;
        }

        // Overlapping calls are dropped, not queued: a call made while an earlier one awaits the
        // API returns at once.
        if (this._refreshing) return;
        this._refreshing = true;

        State.Loading = true;
        var panels = await _api.GetProjectUnitsByType(App.CurrentProjectId, UnitType.ClosedWall);
        // On failure the panel list is left as it was and State shows the error.
        if (panels.Error == null && panels.Content != null)
        {
            // OfType keeps only closed-wall unit models.
            UpdatePanels(panels.Content.OfType<ClosedWallUnitModel>());
            State.Loading = false;
        }
        else
        {
            State.SetError("Could not get panels.");
        }

        _refreshing = false;
    }

    private void UpdatePanels(IEnumerable<ClosedWallUnitModel> newPanels)
    {
        var previouslySelectedPanel = SelectedPanel;
        // Taken before the panel is cleared, since clearing the panel empties the tabs.
        var previouslySelectedTab = SelectedTab;
        // Clearing the selection fires OnSelectedPanelChanged, which posts the old panel's time,
        // and empties Tabs.
        SelectedPanel = null;

        SelectedTab = null;

        foreach (var x in newPanels)
        {
            // Existing items are updated in place rather than replaced, so the old selection is
            // still the same object in Panels when it is checked below.
            var pm = Panels.FirstOrDefault(y => x.Id == y.Id);
            if (pm != null)
            {
                pm.Model = x;
                continue;
            }

            Panels.Add(new(x));
        }

        // remove deleted panels
        foreach (var panel in Panels.Where(x => !newPanels.Any(y=>y.Id == x.Id)).ToList())
        {
            Panels.Remove(panel);
        }

        // sorting
        var list = Panels.OrderBy(x => x.BundleName).ThenBy(x => x.BundleOrder).ToList();
        // Items are moved instead of re-added. Example: [C,A,B] sorts to [A,B,C]; i=0 moves A from
        // 1 to 0, giving [A,C,B]; i=1 moves B from 2 to 1, giving [A,B,C]; i=2 finds C already in
        // place.
        for (int i = 0; i < list.Count; i++)
        {
            var oldIdx = Panels.IndexOf(list[i]);
            if (i == oldIdx) continue;
            Panels.Move(oldIdx, i);
        }

        // restore previous selection
        if (previouslySelectedPanel != null && Panels.Contains(previouslySelectedPanel))
        {
            // This assignment rebuilds the tabs and selects the first one; the block below then
            // tries to reselect the earlier tab.
            SelectedPanel = Panels.FirstOrDefault(x => x.Id == previouslySelectedPanel.Id);

            // Every tab is a ViewModelTab, so tabs are told apart by their view model and header.
            if (previouslySelectedTab != null)
            {
                // If no rebuilt tab matches, SelectedTab stays null.
                SelectedTab = Tabs.FirstOrDefault(x => x.ViewModelType == previouslySelectedTab.ViewModelType && x.Header == previouslySelectedTab.Header);
            }
        }
    }

    [RelayCommand(CanExecute = nameof(AllowPanelButtons))]
    public async Task UpdateCompletion(EventType? eventType = null)
    {
        if (SelectedPanel == null) return;

        // The dialog gets the panel model and the optional event type under the keys "Panel" and
        // "EventType"; only a result of true leads to a refresh.
        var result = _windowManagerService.ShowDialog<UpdateCompletionDialogViewModel>(new(), new Dictionary<string, object?>
        {
            ["Panel"] = SelectedPanel.Model,
            ["EventType"] = eventType
        }).Result;

        if (result == true)
        {
            await Refresh();
        }
    }

    /// <summary>
    /// Shared CanExecute for both panel commands; UpdateCompletion is re-checked when the tab
    /// changes, TakePhoto when the panel changes.
    /// </summary>
    private bool AllowPanelButtons() => SelectedPanel != null;

    public async void Receive(UpdateTimeMessage message)
    {
        // Without DeviceInfo there is no device or station to post the time under.
        if (_deviceTracking?.DeviceInfo == null) return;
        // Example: a start of 10:00:00 and a factory clock reading of 10:05:30 post 5 min 30 s.
        var duration = FactoryClock.Now.DateTime - message.Value.Start;

        await _api.AddTimeToUnit(message.Value.Id, new()
        {
            DeviceId = _deviceTracking!.DeviceInfo!.Id,
            Duration = duration,
            Station = _deviceTracking.DeviceInfo.Location,
            Type = EventType.ClosedWallTimeEntry
        });
    }

    public void Receive(SignalrConnectionStateChanged message)
    {
        // Every state other than Connected, including Connecting and Reconnecting, counts as
        // disconnected.
        SignalrDisconnected = !(message.Value == HubConnectionState.Connected);
    }

    public async void Receive(PanelUpdated message)
    {
        // Updates for panels not in the list are ignored.
        var panel = Panels.FirstOrDefault(x => x.Id == message.Value);

        if (panel != null)
        {
            await Task.Delay(500); // small wait so server can finish processing updates to this panel, SignalR can fire earlier
            await Refresh();
        }
    }

    private bool _refreshing;

    partial void OnSelectedPanelChanged(ClosedWallPanelModel? oldValue, ClosedWallPanelModel? newValue)
    {
        // From no selection there is nothing to post; only the clock starts. UpdatePanels sets
        // null and then reselects, so a refresh posts the time so far and starts a new interval.
        if ( oldValue == null)
        {
            _panelStartTime = FactoryClock.Now.DateTime;
            return;
        }

        // Handed to this instance's own Receive: a broadcast would also reach every open unit tab.
        Receive(new UpdateTimeMessage((oldValue.Id, _panelStartTime)));
        _panelStartTime = FactoryClock.Now.DateTime;
    }

    [RelayCommand(CanExecute = nameof(AllowPanelButtons))]
    public async Task TakePhoto()
    {
        if (SelectedPanel == null) return;
        var photo = new DialogHelper().ShowCameraDialog();

        if (photo?.Output != null)
        {
            // The progress dialog covers the main window during the upload and is closed whether
            // or not the upload failed.
            var diag = new DialogHelper().CreateProgressDialog("Uploading...", true);
            diag.Owner = TorvevelMvvmApplication.Current.MainWindow!;
            diag.Show();

            // The captured image is sent as a QA photo named file.png, with the current factory
            // time and the description entered in the camera dialog.
            var part = new StreamPart(photo.Output, $"file.png");
            var result = await _api.AddUnitPhoto(
                SelectedPanel.Id,
                PhotoType.QA,
                null,
                FactoryClock.Now.DateTime,
                photo.Description,
                part);

            if (result.Error != null)
            {
                // The refresh below still runs after a failed upload.
                MessageBox.Show("Could not upload photo.");
            }

            diag.Close();
            await Refresh();
        }
    }
}
