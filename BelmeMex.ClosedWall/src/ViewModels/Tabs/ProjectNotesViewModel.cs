/*
 * Shows a project's notes in a tab. When OnCreate receives a ProjectModel, it copies that model's
 * notes. For any other parameter it falls back to Refresh, which fetches the project whose id is
 * App.CurrentProjectId from the HMI API.
 */
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using MahApps.Metro.IconPacks;
using BelmeMex.ClosedWall.Services;
using ProductionDashboard.API.HMI;
using ProductionDashboard.API.Core.Models;
using System;
using System.Threading.Tasks;

namespace BelmeMex.ClosedWall.ViewModels.Tabs
{
    public partial class ProjectNotesViewModel : ObservableObject, ITabAware
    {
        private readonly IHmiHttpApi _api;
        [ObservableProperty]
        private string _notes;

        public ProjectNotesViewModel(IHmiHttpApi api)
        {
            _api = api;
        }

        public void OnCreate(object parameter)
        {
            if (parameter is ProjectModel model)
            {
                Notes = model.Notes;
            }
            else
            {
                Refresh();
            }
        }

        /// <summary>
        /// The attribute generates RefreshCommand for views to bind; OnCreate also calls this
        /// method without awaiting it, so the notes arrive after OnCreate returns.
        /// </summary>
        [RelayCommand]
        public async Task Refresh()
        {
            var project = (await _api.GetProject(App.CurrentProjectId)).Content;
            Notes = project.Notes;
        }
    }
}
