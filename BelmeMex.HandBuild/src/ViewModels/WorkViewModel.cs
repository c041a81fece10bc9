using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using CommunityToolkit.Mvvm.Messaging;
using Microsoft.Extensions.DependencyInjection;
using Syncfusion.Pdf.Parsing;
using Torvevel.Desktop.WPF;
using Torvevel.Desktop.WPF.Models;
using Torvevel.Desktop.WPF.Mvvm.ViewModels;
using BelmeMex.Common;
using BelmeMex.Common.ViewModels.Tabs;
using BelmeMex.Framework.Models;
using BelmeMex.Framework.Services;
using BelmeMex.HandBuild.Messages;
using BelmeMex.HandBuild.Models;
using BelmeMex.HandBuild.Properties;
using BelmeMex.HandBuild.Views.Dialogs;
using Torvevel.ParaMeter.API.Models;
using Torvevel.ParaMeter.API.Models.Requests;
using Torvevel.ParaMeter.API.Models.Units;
using Torvevel.ParaMeter.Common;
using Torvevel.ParaMeter.HMI.API.Clients;

namespace BelmeMex.HandBuild.ViewModels;

/// <summary>
/// The work page: the chosen project's hand-build panels, the selected panel's tabs, completing a
/// panel, and the time spent on each selected panel.
/// </summary>
public partial class WorkViewModel : ObservableObject, INavigationAwareViewModel, IViewModelWithTitle, IRecipient<UpdateTimeMessage>
{
    private readonly IParaMeterHmiClient _api;
    private readonly IDeviceTrackingService _deviceTracking;
    private readonly IDesignFileService _designFileService;
    private readonly IServiceProvider _serviceProvider;
    private BasicProjectModel? _project;
    private DateTime _panelStartTime;

    public WorkViewModel(IParaMeterHmiClient api, IDeviceTrackingService deviceTracking, IDesignFileService designFileService, IServiceProvider serviceProvider)
    {
        _api = api;
        _deviceTracking = deviceTracking;
        _designFileService = designFileService;
        _serviceProvider = serviceProvider;
    }

    public ObservableCollection<HandBuildPanelModel> Panels { get; } = [];

    public ObservableCollection<ViewModelTab> Tabs { get; } = [];

    [ObservableProperty]
    private ViewModelTab? _selectedTab;

    [ObservableProperty]
    [NotifyCanExecuteChangedFor(nameof(CompletePanelCommand))]
    private HandBuildPanelModel? _selectedPanel;

    /// <summary>
    /// The selected panel's drawing, shown beside the panel list.
    /// </summary>
    [ObservableProperty]
    private PdfLoadedDocument? _panelDrawing;

    [ObservableProperty]
    private string _title = Resources.WorkPageTitle;

    public StateModel State { get; } = new();

    /// <summary>
    /// The project chosen on the welcome page; the panels load when the page does.
    /// </summary>
    public void OnNavigatedTo(object? parameter)
    {
        _project = parameter as BasicProjectModel;
        Title = $"{_project?.Name} - {Resources.WorkPageTitle}";
        // This instance receives its own UpdateTimeMessage, sent when the selection changes, and
        // posts the time itself; a page shown again from the history registers again.
        if (!WeakReferenceMessenger.Default.IsRegistered<UpdateTimeMessage>(this))
            WeakReferenceMessenger.Default.Register<UpdateTimeMessage>(this);
    }

    public void OnNavigatedFrom()
    {
        // A page left behind no longer posts times for the selection of the page shown now.
        WeakReferenceMessenger.Default.UnregisterAll(this);
    }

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
        var units = await _api.GetHandBuildUnits(_project!.Id);
        if (units.Error == null && units.Content != null)
        {
            UpdatePanels(units.Content);
            State.Loading = false;
        }
        else
        {
            State.SetError("Could not get panels.");
        }
    }

    private void UpdatePanels(IEnumerable<UnitModel> units)
    {
        var previouslySelectedId = SelectedPanel?.Id;
        // Clearing and then restoring the selection posts the time spent so far on the selected
        // panel and restarts its clock.
        SelectedPanel = null;

        Panels.Clear();
        foreach (var unit in units.OrderBy(x => x.BundleName).ThenBy(x => x.BundleOrder))
        {
            Panels.Add(new HandBuildPanelModel(unit));
        }

        SelectedPanel = Panels.FirstOrDefault(x => x.Id == previouslySelectedId);
    }

    partial void OnSelectedPanelChanged(HandBuildPanelModel? oldValue, HandBuildPanelModel? newValue)
    {
        // The first selection only starts the clock.
        if (oldValue != null)
        {
            WeakReferenceMessenger.Default.Send(new UpdateTimeMessage((oldValue.Id, _panelStartTime)));
        }
        _panelStartTime = FactoryClock.Now.DateTime;

        Tabs.Clear();
        PanelDrawing = null;
        if (newValue == null) return;

        Tabs.Add(new() { Header = "Info", Parameter = newValue.Model, ViewModelType = typeof(PanelInfoTabViewModel) });
        Tabs.Add(new() { Header = "Photos", Parameter = newValue.Model, ViewModelType = typeof(PhotosTabViewModel) });
        Tabs.Add(new() { Header = "Notes", Parameter = newValue.ProjectId, ViewModelType = typeof(ProjectNotesViewModel) });
        // Program registers no IFC tab, so IFC files get none.
        if (newValue.DesignFiles.Count > 0)
        {
            Tabs.AddAll(TabItemHelper.CreateTabsFor(newValue.DesignFiles, [DesignFileType.IFC], newValue.Id));
        }

        // Info is always added above, so First() finds it.
        SelectedTab = Tabs.First();
        _ = LoadPanelDrawing(newValue);
    }

    private async Task LoadPanelDrawing(HandBuildPanelModel panel)
    {
        var drawing = panel.DesignFiles.FirstOrDefault(x => x.Type == DesignFileType.PanelDrawing && !x.Deleted);
        if (drawing == null) return;

        var stream = await _designFileService.GetDesignFile(new DesignFileParameter { Info = drawing, Panel = panel.Id });
        // The selection may have moved on while the file downloaded.
        if (stream != null && SelectedPanel == panel)
        {
            PanelDrawing = new PdfLoadedDocument(stream);
        }
    }

    private bool AllowPanelButtons() => SelectedPanel != null;

    [RelayCommand(CanExecute = nameof(AllowPanelButtons))]
    public async Task CompletePanel()
    {
        var dialog = _serviceProvider.GetRequiredService<CompletePanelDialog>();
        dialog.SetPanelId(SelectedPanel!.Id);
        dialog.Owner = System.Windows.Application.Current.MainWindow;

        if (dialog.ShowDialog() == true)
        {
            await Refresh();
        }
    }

    public async void Receive(UpdateTimeMessage message)
    {
        // Example: a panel selected at 10:00 and left at 10:12 posts a duration of 12 minutes.
        var duration = FactoryClock.Now.DateTime - message.Value.Item2;

        await _api.AddTimeToUnit(message.Value.Item1, new AddTimeRequest
        {
            DeviceId = _deviceTracking.DeviceInfo?.Id,
            Duration = duration,
            Station = Station.HandBuild,
            Type = EventType.HandBuildTimeEntry
        });
    }
}
