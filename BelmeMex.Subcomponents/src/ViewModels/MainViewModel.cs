/*
 * Drives a WPF screen that steps through a project's subassemblies, draws the selected one in a
 * CAD viewer control and records completion through a project-tracking service. LoadProject fills
 * Components and picks the first subassembly not marked complete, and that selection change
 * rebuilds the viewer's entities and dimensions. Opening, closing and refreshing a project go
 * through messenger messages that this instance also handles itself. Two skip flags keep the
 * datagrid selection and the viewer selection in step without each update echoing back. Complete,
 * Skip and Undo move through the list only by changing ComponentsSelectedIndex.
 */
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using CommunityToolkit.Mvvm.Messaging;
using devDept.Eyeshot;
using devDept.Eyeshot.Control;
using devDept.Eyeshot.Entities;
using Obnevex.LibCDT.Components;
using Obnevex.LibCDT.WPF;
using Obnevex.LibCDT.WPF.Enums;
using Obnevex.LibCDT.WPF.Models;
using Microsoft.Extensions.Logging;
using Microsoft.Extensions.Options;
using Torvevel.Desktop.Hosting;
using Torvevel.Desktop.WPF;
using Torvevel.Desktop.WPF.Mvvm;
using Torvevel.Desktop.WPF.Mvvm.Services;
using Torvevel.Desktop.WPF.Mvvm.ViewModels;
using BelmeMex.Framework;
using BelmeMex.Subcomponents.Messages;
using BelmeMex.Subcomponents.Models;
using BelmeMex.Subcomponents.Services.ProjectTracking;
using Torvevel.ParaMeter.API.Models;
using System.IO;
using System.Windows;
using System.Windows.Input;

namespace BelmeMex.Subcomponents.ViewModels;

public partial class MainViewModel : ObservableObject, IViewModelWithTitle
{
    #region Private Fields

    private readonly SubcomponentAppConfig _appConfig;
    private readonly IProjectTrackingService _projectTrackingService;
    private readonly INavigationService _navigationService;
    private readonly IWindowManagerService _windowManagerService;
    private readonly ILogger<MainViewModel> _logger;
    private string _title;
    [ObservableProperty]
    private string? _currentProjectFolder;
    /// <summary>
    /// Position in the subassembly list. MarkAsComplete and Skip add one and Undo subtracts one,
    /// stopping at zero; the increments are not clamped in this class.
    /// </summary>
    [ObservableProperty]
    int _componentsSelectedIndex;

    [ObservableProperty]
    private SubassemblyModel? _selectedComponent;

    [ObservableProperty]
    private ComponentInformationModel? _selectedDatagridComponent;

    /// <summary>
    /// Receives the progress text reported while GetAllSubassemblies runs.
    /// </summary>
    [ObservableProperty]
    private string? _loadingState;

    /// <summary>
    /// Set true before the tracking service calls in LoadProject and back to false after the list
    /// is filled and the project id stored.
    /// </summary>
    [ObservableProperty]
    private bool _loadingProject;


    /// <summary>
    /// Set while this view model sets the datagrid selection from the viewer, so the change handler
    /// ignores that one echo instead of pushing the selection back into the viewer.
    /// </summary>
    private bool _skipNextDatagridSelectionEvent;

    /// <summary>
    /// Set while this view model selects entities from the datagrid, so the viewer's resulting
    /// selection event is swallowed once and the two sides don't bounce updates back and forth.
    /// </summary>
    private bool _skipNextCdtDesignSelectionEvent;
    #endregion

    #region Constructor

    /// <summary>
    /// Created in the constructor and exposed for the view to host; every drawing and selection
    /// change in this class goes through it.
    /// </summary>
    public CDTDesign CdtDesign { get; }


    /// <summary>
    ///     The preferred constructor that is called automatically by dependency injection.
    /// </summary>
    public MainViewModel(IOptions<SubcomponentAppConfig> appConfig,
        IProjectTrackingService projectTrackingService,
        INavigationService navigationService,
        IWindowManagerService windowManagerService,
        ILogger<MainViewModel> logger)
    {
        _appConfig = appConfig.Value;
        _navigationService = navigationService;

        _windowManagerService = windowManagerService;
        _logger = logger;

        _logger?.LogInformation("Creating CDT design control...");
        CdtDesign = new CDTDesign();
        CdtDesign.Loaded += CdtDesign_Loaded;
        // A message carrying null, as CloseProject sends, reaches LoadProject with a null id,
        // which clears the list and the viewer.
        WeakReferenceMessenger.Default.Register<ProjectChangedMessage>(this, async (r, m) =>
        {
            await LoadProject(m.Value?.Id);
        });
        // Loading an empty id first clears the list and the viewer, then the remembered id is
        // loaded again, so a refresh fetches everything anew.
        WeakReferenceMessenger.Default.Register<RefreshProjectMessage>(this, async (r, m) =>
        {
            var project = CurrentProjectFolder;
            await LoadProject(string.Empty);
            await LoadProject(project);
        });

        // Setting the property runs OnShowMeasurementsChanged, which broadcasts this same message;
        // the equality test means a value already held causes no further update.
        WeakReferenceMessenger.Default.Register<ShowMeasurementsMessage>(this, (r, m) =>
        {
            if (ShowMeasurements != m.Value)
            {
                ShowMeasurements = m.Value;
            }
        });


        CdtDesign.SelectionChanged += CdtDesign_SelectionChanged;
        _projectTrackingService = projectTrackingService;
        // The command parameter is the SubassemblyModel to un-complete.
        MarkAsIncompleteCommand = new AsyncRelayCommand<SubassemblyModel>(ExecuteMarkAsIncompleteCommand);
    }

    /// <summary>
    /// Removes the completion record keyed by panel id and unique id; the list position is left as
    /// it is.
    /// </summary>
    private async Task ExecuteMarkAsIncompleteCommand(SubassemblyModel? model)
    {
        await _projectTrackingService.RemoveCompletedComponent(model.PanelId, model.UniqueId);
    }

    /// <summary>
    /// Mirrors a pick in the viewer into the datagrid selection.
    /// </summary>
    private void CdtDesign_SelectionChanged(object sender, SelectionChangedEventArgs e)
    {
        if (_skipNextCdtDesignSelectionEvent)
        {
            _skipNextCdtDesignSelectionEvent = false;
            return;
        }
        if (e.AddedItems.Count < 1)
        {
            // Clearing the flag again afterwards matters when the value was already null: then the
            // change handler never runs to reset the flag itself.
            _skipNextDatagridSelectionEvent = true;
            SelectedDatagridComponent = null;
            _skipNextDatagridSelectionEvent = false;
            return;
        }
        // Only the first added item counts; its entity carries the component object in EntityData.
        var item = (IComponent)((Entity)e.AddedItems.First().Item).EntityData;
        if (item is null)
        {
            return;
        }

        _skipNextDatagridSelectionEvent = true;
        // First requires the picked component to appear in the selected subassembly's Components
        // list, otherwise it throws InvalidOperationException.
        SelectedDatagridComponent = SelectedComponent.Components.First(x => x.Component == item);
        _skipNextDatagridSelectionEvent = false;

    }

    #endregion

    #region Public Properties

    [ObservableProperty]
    private bool _showMeasurements = true;

    public string Title
    {
        get => _title;
        set => SetProperty(ref _title, value);
    }


    /// <summary>
    /// Rebuilds the scene: the subassembly's components go into a parent block named by its
    /// UniqueId, and a single BlockReference draws that block.
    /// </summary>
    partial void OnSelectedComponentChanged(SubassemblyModel? value)
    {
        CdtDesign.Entities.Clear();
        CdtDesign.Blocks.Clear();
        // With no selection the viewer is only redrawn empty.
        if (SelectedComponent is null)
        {
            CdtDesign.Invalidate();
            return;
        }
        var block = CdtDesign.CreateDefaultParentBlock(value.UniqueId);
        CdtDesign.LoadComponents(block, value.Assembly.Components);
        CdtDesign.SetDefaultModelAppearance();
        CdtDesign.Entities.Add(new BlockReference(block.Name));
        // Dimensions need at least one positioned component; the first one's Z is used as the
        // plane for both horizontal and vertical dimensions.
        var firstComponent = value.Assembly.Components.OfType<IComponentWithPositionDimensions>().FirstOrDefault();
        if (firstComponent is not null)
        {
            CdtDesign.AddHorizontalDimensions(false, value.Assembly.Components.OfType<IComponentWithPositionDimensions>().ToList(), true, firstComponent.Position.Z, true);
            CdtDesign.AddVerticalDimensions(false, value.Assembly.Components.OfType<IComponentWithPositionDimensions>().ToList(), true, firstComponent.Position.Z, true);
        }

        CdtDesign.ZoomFit();
        // The dimension layer's visibility is reapplied because the dimensions were just
        // recreated.
        CdtDesign.SetLayersVisibility(ShowMeasurements, CdtLayerHelper.GetLayerName(CdtLayer.Dimensions, CdtKind.Dimensions));
        CdtDesign.Invalidate();
    }

    partial void OnSelectedComponentChanged(SubassemblyModel? oldValue, SubassemblyModel? newValue)
    {
        // Tells other listeners which subassembly is now shown, including null when the selection
        // is cleared.
        WeakReferenceMessenger.Default.Send(new Messages.SelectedComponentChangedMessage(newValue));
    }


    /// <summary>
    /// Mirrors a datagrid pick into the viewer by marking matching entities as selected.
    /// </summary>
    partial void OnSelectedDatagridComponentChanged(ComponentInformationModel? value)
    {
        if (_skipNextDatagridSelectionEvent)
        {
            _skipNextDatagridSelectionEvent = false;
            return;
        }
        if (value is null)
        {
            return;
        }
        // Any viewer SelectionChanged raised while entities are being marked is ignored once.
        _skipNextCdtDesignSelectionEvent = true;
        foreach (var item in CdtDesign.Entities)
        {
            // Entities are compared by reference to the component; non-matching or non-selectable
            // entities are deselected.
            item.Selected = item.EntityData == value.Component && item.Selectable;
        }
        // Block contents are checked too, because OnSelectedComponentChanged loads components into
        // the parent block rather than the top-level entities.
        foreach (var item in CdtDesign.Blocks)
        {
            foreach (var entity in item.Entities)
            {
                entity.Selected = entity.EntityData == value.Component && entity.Selectable;
            }

        }
        CdtDesign.Invalidate();
        // Cleared here so a later user pick in the viewer is not swallowed if no event was raised.
        _skipNextCdtDesignSelectionEvent = false;
    }

    /// <summary>
    /// Broadcasts the new value, then shows or hides the dimension layer to match.
    /// </summary>
    partial void OnShowMeasurementsChanged(bool value)
    {
        WeakReferenceMessenger.Default.Send(new ShowMeasurementsMessage(value));
        CdtDesign.SetLayersVisibility(value, CdtLayerHelper.GetLayerName(CdtLayer.Dimensions, CdtKind.Dimensions));
        CdtDesign.Invalidate();
    }

    public SubassemblyModelCollection Components { get; } = new();

    public ICommand MarkAsIncompleteCommand { get; }

    #endregion

    #region Public Methods

    [RelayCommand]
    public async Task Loaded()
    {
        // The stored id is checked as a directory path, so reopening happens only when a directory
        // by that name exists.
        if (Application.Current.Properties.Contains("LastOpenProject") &&
            Directory.Exists(Application.Current.Properties["LastOpenProject"].ToString()))
        {
            var project = Application.Current.Properties["LastOpenProject"].ToString();
            await LoadProject(project);
        }
    }

    /// <summary>
    /// Viewer setup waits for the control's Loaded event rather than the constructor.
    /// </summary>
    private void CdtDesign_Loaded(object sender, RoutedEventArgs e)
    {
        _logger?.LogInformation("CDT design control loaded.");
        CdtDesign.SetCommonProperties(false);
        CdtDesign.SetDefaultModelAppearance();
        CdtDesign.SetToolbar();
        CdtDesign.MultiTouch.UseWindowsMessages = true;
    }

    [RelayCommand]
    public void Unloaded()
    {
    }

    [RelayCommand]
    public void ToggleDimensions()
    {
        // Flips the layer's current visibility directly; ShowMeasurements is not updated.
        CdtDesign.SetLayersVisibility(CdtDesign.Layers[CdtLayerHelper.GetLayerName(CdtLayer.Dimensions, CdtKind.Dimensions)].Visible == false, CdtLayerHelper.GetLayerName(CdtLayer.Dimensions, CdtKind.Dimensions));
        CdtDesign.Invalidate();
    }

    [RelayCommand]
    public void ToggleSplitViewport()
    {
        CdtDesign.AddSplitViewport();
    }


    [RelayCommand]
    public async Task LoadProject(string? projectId)
    {
        // The folder is recorded and the list cleared before the empty check, so an empty id
        // leaves no project shown.
        CurrentProjectFolder = projectId;
        Components.Clear();
        if (string.IsNullOrEmpty(projectId))
        {
            SelectedComponent = null;
            return;
        }
        _logger?.LogInformation("Loading project {projectId}", projectId);
        LoadingProject = true;
        await _projectTrackingService.LoadProject(projectId);
        // Progress<T> captures the current synchronization context, so LoadingState updates arrive
        // on the thread that created it.
        var progress = new Progress<string>(x => LoadingState = x);
        var list = await _projectTrackingService.GetAllSubassemblies(progress);
        Components.AddAll(list);
        // Selects the first subassembly not yet completed; when all are completed nothing is
        // selected.
        SelectedComponent = Components.FirstOrDefault(x => x.Completed == false);
        // Remembered for the Loaded command to reopen later.
        Application.Current.Properties["LastOpenProject"] = projectId;
        LoadingProject = false;
    }

    [RelayCommand]
    public async Task MarkAsComplete()
    {
        var component = SelectedComponent;
        // Nothing is selected when no project is open or every subassembly is completed.
        if (component is null)
        {
            return;
        }
        await _projectTrackingService.AddCompletedComponent(component.PanelId, component.UniqueId);
        // Advances to the next entry after the completion is recorded.
        ComponentsSelectedIndex += 1;
    }

    [RelayCommand]
    public async Task Skip()
    {
        // Moves on without recording anything.
        ComponentsSelectedIndex += 1;
    }

    [RelayCommand]
    public async Task Undo()
    {
        // Reverses the service's last action, then steps back one entry unless already at index 0.
        await _projectTrackingService.UndoLastAction();
        if (ComponentsSelectedIndex > 0)
        {
            ComponentsSelectedIndex -= 1;
        }
    }

    [RelayCommand]
    public async Task OpenProject()
    {
        var project = await new DialogHelper().ShowProjectDialog(async () =>
        {
            var projects = await _projectTrackingService.GetProjects();
            if (projects is null)
            {
                // Thrown inside the loader callback when the service returns no project list.
                throw new Exception("Could not fetch projects");
            }

            return projects.Select(x => new BasicProjectModel()
            {
                Id = x.Id,
                Name = x.Name
            });
        });
        if (project is not null)
        {
            // Sent as a message rather than calling LoadProject, so every registered receiver,
            // this one included, reacts to the new project.
            WeakReferenceMessenger.Default.Send(new ProjectChangedMessage(project));
        }
    }

    [RelayCommand]
    public void CloseProject()
    {
        WeakReferenceMessenger.Default.Send(new ProjectChangedMessage(null));
    }

    [RelayCommand]
    public void RefreshProject()
    {
        WeakReferenceMessenger.Default.Send(new RefreshProjectMessage(true));
    }

    
    [RelayCommand]
    public void ViewCdt()
    {
        MessageBox.Show("Sorry, this feature is temporarily unavailable.");
    }

    [RelayCommand]
    public void OpenDrawing()
    {
        // Requires both a shown subassembly and an open project.
        if (SelectedComponent is null || string.IsNullOrEmpty(CurrentProjectFolder))
        {
            return;
        }

        var args = new ShowWindowOptions();
        // The secondary window receives the selected subassembly's panel id.
        _windowManagerService.OpenSecondaryWindow<DrawingViewerViewModel>(args, SelectedComponent.PanelId);
    }

    #endregion
}
