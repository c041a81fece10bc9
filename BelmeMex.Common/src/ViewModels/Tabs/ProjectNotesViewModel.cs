/*
 * Shows a project's notes in a tab. OnCreate records the project id, and the notes too when a full
 * model is given. OnLoadedAsync fetches the notes only while they are still null, and Refresh
 * reloads them from the project info.
 */
using Torvevel.ParaMeter.API.Models;
using Torvevel.ParaMeter.HMI.API.Clients;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using System.Threading.Tasks;

namespace BelmeMex.Common.ViewModels.Tabs
{
    public partial class ProjectNotesViewModel : ObservableObject, ITabAware
    {
        private readonly IParaMeterHmiClient _api;
        private string? _projectId;

        [ObservableProperty]
        private string? _notes;

        public ProjectNotesViewModel(IParaMeterHmiClient api)
        {
            _api = api;
        }

        /// <summary>
        /// A ProjectModel parameter supplies its notes directly; a project id has them fetched when the tab
        /// is first shown.
        /// </summary>
        public void OnCreate(object? parameter)
        {
            // A parameter of any other type is ignored and leaves no project id, so Refresh then
            // does nothing.
            if (parameter is ProjectModel model)
            {
                _projectId = model.Id;
                Notes = model.Notes;
            }
            else if (parameter is string projectId)
            {
                _projectId = projectId;
            }
        }

        public async Task OnLoadedAsync()
        {
            // Null means the notes are not yet known. A model whose notes were an empty string is
            // not fetched again, but one whose notes were null is.
            if (Notes == null)
            {
                await Refresh();
            }
        }

        [RelayCommand]
        public async Task Refresh()
        {
            // Covers a tab created without a usable parameter.
            if (string.IsNullOrEmpty(_projectId))
            {
                return;
            }

            var project = await _api.GetProjectInfo(_projectId);
            // A failed request leaves the current notes unchanged and shows no error.
            if (project.Error == null && project.Content != null)
            {
                Notes = project.Content.Notes;
            }
        }
    }
}
