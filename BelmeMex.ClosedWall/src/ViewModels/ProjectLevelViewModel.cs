using System.Collections.ObjectModel;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using Torvevel.Desktop.WPF;
using Torvevel.Desktop.WPF.Models;
using Torvevel.Desktop.WPF.Mvvm.ViewModels;
using BelmeMex.Common;
using BelmeMex.Common.ViewModels.Tabs;
using BelmeMex.Framework.Models;
using Torvevel.ParaMeter.API.Models;
using Torvevel.ParaMeter.HMI.API.Clients;

namespace BelmeMex.ClosedWall.ViewModels;

/// <summary>
/// The project's info and notes, and a tab for each of its design files. Shown as the Project Info
/// page and as the project tab of the table viewer.
/// </summary>
public partial class ProjectLevelViewModel : ObservableObject, INavigationAwareViewModel, ITabAware, IViewModelWithTitle
{
    private readonly IParaMeterHmiClient _api;
    private string _projectId = null!;

    public ProjectLevelViewModel(IParaMeterHmiClient api)
    {
        _api = api;
    }

    public StateModel State { get; } = new();

    public ObservableCollection<ViewModelTab> Tabs { get; } = [];

    [ObservableProperty]
    private ViewModelTab? _selectedTab;

    [ObservableProperty]
    private ProjectModel? _project;

    [ObservableProperty]
    private string _title = "Project Info";

    /// <summary>
    /// The welcome page hands over the chosen project; the Project Info menu hands over nothing,
    /// which means the open project.
    /// </summary>
    public void OnNavigatedTo(object? parameter) => Open(parameter ?? App.CurrentProjectId);

    public void OnNavigatedFrom()
    {
    }

    /// <summary>
    /// The table viewer opens this tab with the table's project id.
    /// </summary>
    public void OnCreate(object? parameter) => Open(parameter);

    public Task OnLoadedAsync() => Task.CompletedTask;

    private void Open(object? parameter)
    {
        _projectId = parameter switch
        {
            BasicProjectModel project => project.Id,
            string id => id,
            _ => throw new ArgumentException("Unknown parameter!", nameof(parameter))
        };
        RefreshCommand.Execute(null);
    }

    [RelayCommand]
    public async Task Refresh()
    {
        State.Loading = true;
        var response = await _api.GetProjectInfo(_projectId);
        if (response.Error != null || response.Content == null)
        {
            State.SetError("Could not get the project.");
            return;
        }

        Project = response.Content;
        Title = Project.Name;

        // The notes first, then one tab per design file of the project.
        Tabs.Clear();
        Tabs.Add(new ViewModelTab
        {
            Header = "Notes",
            Parameter = Project,
            ViewModelType = typeof(ProjectNotesViewModel)
        });
        if (Project.DesignFiles.Count > 0)
        {
            Tabs.AddAll(TabItemHelper.CreateTabsFor(Project.DesignFiles, projectId: _projectId));
        }

        SelectedTab = Tabs.First();
        State.Loading = false;
    }
}
