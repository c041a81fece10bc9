using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using CommunityToolkit.Mvvm.Messaging;
using Microsoft.AspNetCore.SignalR.Client;
using Torvevel.Desktop.WPF;
using Torvevel.Desktop.WPF.Models;
using BelmeMex.Common;
using BelmeMex.Common.Messages;
using BelmeMex.Common.ViewModels.Tabs;
using BelmeMex.Framework.Models;
using BelmeMex.Outfeed.Messages;
using BelmeMex.Outfeed.Models;
using BelmeMex.Outfeed.Services;
using BelmeMex.Outfeed.Views;
using Torvevel.ParaMeter.API.Models;
using Torvevel.ParaMeter.API.Models.Requests;
using Torvevel.ParaMeter.Common;
using Torvevel.ParaMeter.HMI.API.Clients;
using System.Collections.ObjectModel;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Controls;

namespace BelmeMex.Outfeed.ViewModels
{
    /// <summary>
    /// The home page: the panel at the outfeed review station and the one before it, kept current by
    /// the hub's line status, with the shown panel's tabs.
    /// </summary>
    public partial class MainPageViewModel : ObservableObject, IRecipient<LineStatusUpdated>, IRecipient<SignalrConnectionStateChanged>
    {
        private readonly IParaMeterHmiClient _api;
        private readonly IShopDrawingLocator _shopDrawingLocator;
        // The page's thread; hub messages arrive on another one and are posted back to it.
        private readonly SynchronizationContext? _uiContext = SynchronizationContext.Current;

        public MainPageViewModel(IParaMeterHmiClient api, IShopDrawingLocator shopDrawingLocator, OutfeedSignalRService signalrService)
        {
            _api = api;
            _shopDrawingLocator = shopDrawingLocator;
            WeakReferenceMessenger.Default.Register<LineStatusUpdated>(this);
            WeakReferenceMessenger.Default.Register<SignalrConnectionStateChanged>(this);
            // Later changes arrive through SignalrConnectionStateChanged.
            SignalrDisconnected = !signalrService.SignalRConnected;
        }

        /// <summary>
        /// The panel at the review station.
        /// </summary>
        [ObservableProperty]
        private OutfeedPanelModel? _current;

        /// <summary>
        /// The panel that was at the review station before Current.
        /// </summary>
        [ObservableProperty]
        private OutfeedPanelModel? _previous;

        [ObservableProperty]
        private bool _signalrDisconnected = true;

        public StateModel State { get; } = new();

        public ObservableCollection<ViewModelTab> Tabs { get; } = [];

        [ObservableProperty]
        private ViewModelTab? _selectedTab;

        /// <summary>
        /// The panels produced in the period last chosen in the historic dialog.
        /// </summary>
        public ObservableCollection<OutfeedPanelModel> HistoricPanels { get; } = [];

        [RelayCommand]
        public async Task Loaded()
        {
            await Refresh();
        }

        [RelayCommand]
        public async Task Refresh()
        {
            State.ClearError();
            State.Loading = true;
            var status = await _api.GetOutfeedStatus();
            if (status.Error == null && status.Content != null)
            {
                UpdateStatus(status.Content);
                State.Loading = false;
            }
            else
            {
                State.SetError("Could not get the outfeed status.");
            }
        }

        private void UpdateStatus(OutfeedStatusModel status)
        {
            Current = status.Current == null ? null : new OutfeedPanelModel(status.Current, _api);
            Previous = status.Previous == null ? null : new OutfeedPanelModel(status.Previous, _api);
        }

        partial void OnCurrentChanged(OutfeedPanelModel? value)
        {
            Tabs.Clear();
            if (value == null) return;

            Tabs.Add(new() { Header = "Info", Parameter = value.Panel, ViewModelType = typeof(PanelInfoTabViewModel) });
            Tabs.Add(new() { Header = "Photos", Parameter = value.Panel, ViewModelType = typeof(PhotosTabViewModel) });
            Tabs.Add(new() { Header = "Notes", Parameter = value.Panel.ProjectId, ViewModelType = typeof(ProjectNotesViewModel) });
            if (value.Panel.DesignFiles.Count > 0)
            {
                Tabs.AddAll(TabItemHelper.CreateTabsFor(value.Panel.DesignFiles, null, value.Id));
            }

            // Info is always added above, so First() finds it.
            SelectedTab = Tabs.First();
            _ = AddShopDrawingTab(value);
        }

        /// <summary>
        /// The shop drawing is searched on the Randek share off the page's thread; it is shown as a
        /// PDF tab if the panel is still the one shown when it is found.
        /// </summary>
        private async Task AddShopDrawingTab(OutfeedPanelModel panel)
        {
            var pdf = await Task.Run(() => _shopDrawingLocator.FindShopDrawingPdf(panel.Panel.BuildingIdentifier?.ProjectNumber, panel.Name));
            if (pdf != null && Current == panel)
            {
                Tabs.Add(new() { Header = "Shop Drawing", Parameter = new LocalFileParameter { FilePath = pdf }, ViewModelType = typeof(PdfTabViewModel) });
            }
        }

        /// <summary>
        /// Shows the bundle layout of the panel's bundle; OK signs the bundle off.
        /// </summary>
        [RelayCommand]
        public async Task SignOffBundle(OutfeedPanelModel? panel)
        {
            if (panel == null) return;

            var dialog = new BundleSignoffDialog(panel.Panel.ProjectId, panel.Bundle);
            dialog.Owner = System.Windows.Application.Current.MainWindow;
            if (dialog.ShowDialog() == true)
            {
                await PerformBundleSignOff(panel.Panel.ProjectId, panel.Bundle);
            }
        }

        public async Task PerformBundleSignOff(string projectId, string bundleName)
        {
            State.ClearError();
            var result = await _api.PerformQASignOffOnBundle(new OutfeedBundleSignOffRequest { ProjectId = projectId, BundleName = bundleName });

            if (result.Error == null)
            {
                await Refresh();
            }
            else
            {
                State.SetError("Could not sign off the bundle.");
            }
        }

        /// <summary>
        /// Asks for a period and lists the panels produced in it.
        /// </summary>
        [RelayCommand]
        public async Task ShowHistoric()
        {
            var dialog = new PopulateHistoricDialog();
            dialog.Owner = System.Windows.Application.Current.MainWindow;
            if (dialog.ShowDialog() == true && dialog.TimeframeBox.SelectedItem is ComboBoxItem { Tag: OutfeedHistoryPeriod period })
            {
                await LoadHistoric(period);
            }
        }

        public async Task LoadHistoric(OutfeedHistoryPeriod period)
        {
            State.ClearError();
            State.Loading = true;
            var result = await _api.GetOutfeedHistoricProduction(period);
            if (result.Error == null && result.Content != null)
            {
                HistoricPanels.Clear();
                foreach (var unit in result.Content)
                {
                    HistoricPanels.Add(new OutfeedPanelModel(unit, _api));
                }
                State.Loading = false;
            }
            else
            {
                State.SetError("Could not get the historic production.");
            }
        }

        public void Receive(LineStatusUpdated message)
        {
            if (_uiContext != null && SynchronizationContext.Current != _uiContext)
            {
                _uiContext.Post(_ => UpdateStatus(message.Value), null);
                return;
            }

            UpdateStatus(message.Value);
        }

        public void Receive(SignalrConnectionStateChanged message)
        {
            // Connecting and Reconnecting both count as disconnected.
            SignalrDisconnected = message.Value != HubConnectionState.Connected;
        }
    }
}
