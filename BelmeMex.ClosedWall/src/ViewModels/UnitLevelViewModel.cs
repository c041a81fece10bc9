/*
 * Drives the page for one panel: OnCreate wraps a closed-wall or roof/floor unit in its HMI panel
 * model, and assigning SelectedPanel both rebuilds the sub-tabs (in OnPropertyChanged) and
 * restarts the per-panel timer (in OnSelectedPanelChanged). When the panel changes, the time spent
 * on the previous one is posted to the server through Receive(UpdateTimeMessage). Messenger
 * messages track the SignalR connection state and trigger a delayed reload when the shown panel is
 * updated elsewhere. The Refresh, completion and photo commands all re-fetch the unit from the API
 * when they succeed, and the photo command re-fetches even after a failed upload.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Threading.Tasks;
using System.Windows;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using CommunityToolkit.Mvvm.Messaging;
using Torvevel.Desktop.Hosting;
using Torvevel.Desktop.WPF;
using Torvevel.Desktop.WPF.Models;
using Torvevel.Desktop.WPF.Mvvm;
using Torvevel.Desktop.WPF.Mvvm.Services;
using Torvevel.Desktop.WPF.Mvvm.ViewModels;
using BelmeMex.Common;
using ITabAware = BelmeMex.Common.ITabAware;
using BelmeMex.Common.Messages;
using SignalrConnectionStateChanged = BelmeMex.Common.Messages.SignalrConnectionStateChanged;
using BelmeMex.Common.Services;
using BelmeMex.Common.ViewModels.Tabs;
using BelmeMex.ClosedWall.Messages;
using BelmeMex.ClosedWall.Models;
using BelmeMex.ClosedWall.Services;
using BelmeMex.ClosedWall.ViewModels.Dialogs;

using BelmeMex.Framework;
using BelmeMex.Framework.Dialogs;
using BelmeMex.Framework.Models;
using BelmeMex.Framework.Services;
using Torvevel.ParaMeter.API.Models;
using Torvevel.ParaMeter.API.Models.Requests;
using Torvevel.ParaMeter.API.Models.Units;
using Torvevel.ParaMeter.Common;
using Torvevel.ParaMeter.Common.Extensions;

using Torvevel.ParaMeter.HMI.API.Clients;
using Microsoft.AspNetCore.SignalR.Client;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.Logging;
using Refit;

namespace BelmeMex.ClosedWall.ViewModels
{
    public partial class UnitLevelViewModel : ObservableObject, ITabAware, IRecipient<UpdateTimeMessage>, IRecipient<SignalrConnectionStateChanged>, IRecipient<PanelUpdated>
    {
        private readonly IParaMeterHmiClient _api;
        private readonly IDeviceTrackingService? _deviceTracking;
        private readonly IWindowManagerService _windowManagerService;
        private readonly ILogger<UnitLevelViewModel>? _logger;

        public ObservableCollection<ViewModelTab> Tabs { get; } = [];
        public StateModel State { get; } = new();

        [ObservableProperty] [NotifyCanExecuteChangedFor(nameof(UpdateCompletionCommand))]
        private ViewModelTab? _selectedTab;

        [ObservableProperty] [NotifyCanExecuteChangedFor(nameof(TakePhotoCommand))]
        private ClosedWallHmiBaseUnitModel? _selectedPanel;

        /// <summary>
        /// Starts as true and is set from the service's real state in the constructor, then kept
        /// current by Receive(SignalrConnectionStateChanged).
        /// </summary>
        [ObservableProperty] private bool _signalrDisconnected = true;
        
        /// <summary>
        /// Start of the time on the current panel; set on the first assignment and again after each
        /// switch.
        /// </summary>
        private DateTime _panelStartTime;
        private bool _hideModelTabs;
        private bool _hideCdtFiles;

        public UnitLevelViewModel(IParaMeterHmiClient api, IDeviceTrackingService? deviceTracking, IWindowManagerService windowManagerService, 
            ClosedWallSignalRService signalrService, IConfiguration configuration, ILogger<UnitLevelViewModel>? logger)
        {
            _api = api;
            _deviceTracking = deviceTracking;
            _windowManagerService = windowManagerService;
            _logger = logger;
            // The tab rebuild for a new SelectedPanel is driven by this handler on the instance's
            // own PropertyChanged event.
            PropertyChanged += OnPropertyChanged;
            
            // SignalrConnectionStateChanged and PanelUpdated arrive through Receive; the
            // UpdateTimeMessage of a panel switch is handed to this instance's own Receive.
            WeakReferenceMessenger.Default.RegisterAll(this);

            SignalrDisconnected = !signalrService.SignalRConnected;

            // If the key is absent, GetValue<bool> yields false, so CDT files stay visible.
            _hideCdtFiles = configuration.GetValue<bool>("HideCdtFiles");
        }

        private void OnPropertyChanged(object? sender, PropertyChangedEventArgs e)
        {
            switch (e.PropertyName)
            {
                case nameof(SelectedPanel):
                    // Clearing first means a null selection leaves the tab list empty.
                    Tabs.Clear();
                    
                    if (SelectedPanel is null)
                    {
                        break;
                    }

                    DesignFileType[]? hideTabs = null;

                    if (_hideCdtFiles)
                    {
                        // With HideCdtFiles set in configuration, CDT design files
                        // are passed as hidden to every CreateTabsFor call below.
                        hideTabs = [DesignFileType.CDT];
                    }
                    
                    _logger?.LogDebug("Switching tab to {id}", SelectedPanel.Id);

                    Tabs.Add(new ViewModelTab()
                    {
                        Header = "Info",
                        Parameter = SelectedPanel.InheritedModel,
                        ViewModelType = typeof(PanelInfoTabViewModel)
                    });

                    Tabs.Add(new ViewModelTab()
                    {
                        Header = "Photos",
                        Parameter = SelectedPanel.InheritedModel,
                        ViewModelType = typeof(PhotosTabViewModel)
                    });

                    // Design-file tabs are tagged with the panel's own id; those for contained
                    // panels below use each contained panel's id instead.
                    if (SelectedPanel.InheritedModel.DesignFiles.Count > 0)
                    {
                        Tabs.AddAll(TabItemHelper.CreateTabsFor(SelectedPanel.InheritedModel.DesignFiles, hideTabs, SelectedPanel.Id));
                    }
                    
                    //Add contained panel tabs, if relevant
                    if (SelectedPanel.InheritedModel is ClosedWallUnitModel closedWall)
                    {
                        foreach (UnitModel panel in closedWall.ContainedPanels)
                        {
                            if (panel.DesignFiles.Count > 0)
                            {
                                Tabs.AddAll(TabItemHelper.CreateTabsFor(panel.DesignFiles, hideTabs, panel.Id));
                            }
                        }
                    }

                    _logger?.LogDebug("{count} tabs added.", Tabs.Count);
                    // Info and Photos are always added above, so First() cannot throw here and
                    // always selects Info.
                    SelectedTab = Tabs.First();

                    break;
            }
        }

        [RelayCommand]
        public async Task Refresh()
        {
            if (SelectedPanel is null)
                return;
            
            // On success the flag is cleared again; on failure SetError records the message
            // instead.
            State.Loading = true;
            var update = await _api.GetUnitById(SelectedPanel.Id);
            if (update.IsSuccessful)
            {
                SelectedPanel.InheritedModel = update.Content;
                State.Loading = false;
            }
            else
            {
                State.SetError("Could not refresh.");
            }
        }

        [RelayCommand(CanExecute = nameof(AllowPanelButtons))]
        public async Task UpdateCompletion(EventType? eventType = default)
        {
            if (SelectedPanel is null)
                return;
            
            // The dialog receives the panel's model and the optional event type (null when none is
            // given); the unit is reloaded only if the dialog result is true.
            if (_windowManagerService.ShowDialog<UpdateCompletionDialogViewModel>(new ShowWindowOptions(), new Dictionary<string, object?>
                {
                    { "Panel", SelectedPanel.InheritedModel },
                    { "EventType", eventType },
                }).Result is true)
            {
                await Refresh();
            }
        }

        /// <summary>
        /// Shared CanExecute for UpdateCompletion and TakePhoto; the attributes re-evaluate it for
        /// TakePhoto when SelectedPanel changes and for UpdateCompletion when SelectedTab changes.
        /// </summary>
        private bool AllowPanelButtons()
        {
            return SelectedPanel is not null;
        }

        /// <summary>
        /// async void, since message handlers return void. Without a device (no tracking service or
        /// no DeviceInfo yet) there is no device or station to post the time under, so none is posted.
        /// </summary>
        public async void Receive(UpdateTimeMessage message)
        {
            if (_deviceTracking?.DeviceInfo is null)
                return;

            var endTime = FactoryClock.Now.DateTime;
            // Duration is wall time on the factory clock since the panel was selected, e.g. a
            // start of 10:00 and an end of 10:25 give 25 minutes.
            var duration = endTime - message.Value.Start;
            var response = await _api.AddTimeToUnit(message.Value.Id,
                new AddTimeRequest()
                {
                    DeviceId = _deviceTracking.DeviceInfo.Id,
                    Duration = duration,
                    Station = _deviceTracking.DeviceInfo.Location,
                    Type = EventType.ClosedWallTimeEntry
                });

            // A failed post is only logged; the time is not retried or kept.
            if (response.Error is not null)
            {
                _logger?.LogError(response.Error, "Could not log time to server.");
            }
        }

        public void Receive(SignalrConnectionStateChanged message)
        {
            // Every state other than Connected, including Connecting and Reconnecting, counts as
            // disconnected.
            SignalrDisconnected = message.Value is not HubConnectionState.Connected;
        }

        public async void Receive(PanelUpdated message)
        {
            // The message carries a panel id; updates for other panels are ignored, and Refresh
            // itself returns early if no panel is selected.
            if (SelectedPanel?.Id != message.Value)
                return; // Only reload if they match
            
            await Task.Delay(500); // Give the DB a chance to get cleared up.
            await Refresh();
        }

        [RelayCommand(CanExecute = nameof(AllowPanelButtons))]
        public async Task TakePhoto()
        {
            if (SelectedPanel is null)
                return;
            
            // Cancelling the camera dialog, or getting no image back, does nothing.
            var result = new DialogHelper().ShowCameraDialog();

            if (result?.Output is not null)
            {
                // The progress dialog is shown modelessly and owned by the main window while the
                // upload is awaited.
                ProgressDialog progressDialog = new DialogHelper().CreateProgressDialog("Uploading...", true);
                progressDialog.Owner = TorvevelMvvmApplication.Current.MainWindow;
                progressDialog.Show();
                
                // The stream is uploaded under the fixed name "file.png" as a Progress photo,
                // stamped with the factory-clock time and the description from the camera dialog.
                StreamPart file = new StreamPart(result.Output, "file.png");
                var update = await _api.AddUnitPhoto(SelectedPanel.Id, PhotoType.Progress, null, FactoryClock.Now.DateTime, result.Description, file);

                if (update.Error is not null)
                {
                    _logger?.LogError(update.Error, "Could not upload photo!");
                    MessageBox.Show("Could not upload photo.");
                }
                
                // The progress dialog is closed and the unit reloaded whether or not the upload
                // succeeded.
                progressDialog.Close();
                await Refresh();
            }
        }

        public void OnCreate(object parameter)
        {
            // Only closed-wall and roof/floor units are accepted; each is wrapped in its matching
            // HMI panel model, and any other parameter throws.
            if (parameter is ClosedWallUnitModel panel)
            {
                SelectedPanel = new ClosedWallPanelModel(panel);
                
                return;
            }
            
            if (parameter is RoofFloorPanelUnitModel roofPanel)
            {
                SelectedPanel = new HmiRoofFloorPanelModel(roofPanel);
                return;
            }

            throw new InvalidEnumArgumentException("parameter");
        }

        partial void OnSelectedPanelChanged(ClosedWallHmiBaseUnitModel? oldValue, ClosedWallHmiBaseUnitModel? newValue)
        {
            // A null old value marks the first selection, so there is no previous panel whose time
            // could be posted.
            if (oldValue is null) // First/initial switch
            {
                _panelStartTime = FactoryClock.Now.DateTime;
                return;
            }
            
            // The time for the previous panel is handed to this instance's own Receive before the
            // timer restarts (a broadcast would reach every open unit tab and panel page, each
            // posting it again). Receive then computes the duration from this start time.
            Receive(new UpdateTimeMessage((oldValue.Id, _panelStartTime)));
            
            _panelStartTime = FactoryClock.Now.DateTime;

        }

        /// <summary>
        /// Nothing is loaded here; all data comes in through OnCreate and Refresh.
        /// </summary>
        public Task OnLoadedAsync() => Task.CompletedTask;
    }
}
