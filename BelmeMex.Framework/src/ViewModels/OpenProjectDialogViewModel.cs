/*
 * Backs a project-picker dialog. On load, Refresh calls the caller-supplied RefreshMethod, fills
 * Projects and sets NoProjectsFound, while CurrentState tracks loading and errors. Selecting a
 * project closes the dialog with a true result and leaves the choice in SelectedProject.
 * RefreshMethod and Dialog must be set before the view loads.
 */
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using Torvevel.Desktop.WPF;
using Torvevel.Desktop.WPF.Models;
using Torvevel.ParaMeter.API.Models;
using Torvevel.ParaMeter.Common.Extensions;
using System.Collections.ObjectModel;
using System.Diagnostics.CodeAnalysis;
using System.Windows;

namespace BelmeMex.Framework.ViewModels
{
    internal partial class OpenProjectDialogViewModel : ObservableObject
    {
        public Func<Task<IEnumerable<BasicProjectModel>>>? RefreshMethod { get; internal set; }
        public Window? Dialog { get; set; }

        [ObservableProperty]
        private bool _noProjectsFound;

        private BasicProjectModel? _selectedProject;
        public BasicProjectModel? SelectedProject
        {
            get => _selectedProject;
            set
            {
                SetProperty(ref _selectedProject, value);

                // Clearing the selection only stores null; any non-null choice closes the dialog
                // at once.
                if (value == null) return;

                // Throws if Dialog was never assigned.
                NullExtensions.ThrowIfNull(Dialog, nameof(Dialog));
                Dialog!.DialogResult = true;
            }
        }

        public ObservableCollection<BasicProjectModel> Projects { get; } = [];

        [ObservableProperty]
        private StateModel _currentState = new();

        [ObservableProperty]
        private string? _errorMessage;

        public OpenProjectDialogViewModel()
        { }

        [RelayCommand]
        public async Task Loaded()
        {
            await Refresh();
        }

        [RelayCommand]
        public async Task Refresh()
        {
            // Clear projects.
            CurrentState!.Loading = true;
            // The list is cleared before the request, so a failed refresh leaves it empty.
            Projects.Clear();

            // Request a list of projects from the server.
            IEnumerable<BasicProjectModel>? projects;
            try
            {
                NullExtensions.ThrowIfNull(RefreshMethod, nameof(RefreshMethod));
                projects = await this.RefreshMethod!();
            }
            catch (Exception)
            {
                // Any exception, including a missing RefreshMethod, produces this same message.
                // The early return skips the NoProjectsFound update and the Loading reset below.
                CurrentState.SetError("Could not load project list from server.");
                return;
            }

            // Add list of projects to the list.
            if (projects != null && projects.Any())
            {
                NoProjectsFound = false;
                // The sequence is enumerated once by Any and again here.
                Projects.AddAll(projects);
            }
            else
            {
                // A null result and an empty list both show the no-projects state.
                NoProjectsFound = true;
            }

            CurrentState.Loading = false;
        }
    }
}
