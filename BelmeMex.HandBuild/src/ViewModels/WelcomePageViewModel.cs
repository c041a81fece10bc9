/*
 * Start page that sets up the shell's menus and lets the user open a project. The constructor
 * resets the navigation and options menus to a Home entry for this page plus Tablet Settings.
 * Opening a project shows a dialog that loads the project list through the HMI client. If the user
 * chooses a project, the menus are rebuilt so that Home points at the work view for that project,
 * and the app then navigates there.
 */
using System.Threading.Tasks;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using Torvevel.Desktop.WPF.Mvvm;
using Torvevel.Desktop.WPF.Mvvm.Models;
using Torvevel.Desktop.WPF.Mvvm.Services;
using BelmeMex.Framework;
using BelmeMex.Framework.ViewModels;
using Torvevel.ParaMeter.API.Models;
using Torvevel.ParaMeter.HMI.API.Clients;

namespace BelmeMex.HandBuild.ViewModels
{
    public partial class WelcomePageViewModel : ObservableObject
    {
        private readonly IParaMeterHmiClient _hmiHttpApi;
        private readonly INavigationService _navigationService;
        
        public WelcomePageViewModel(IParaMeterHmiClient hmiHttpApi, INavigationService navigationService)
        {
            _hmiHttpApi = hmiHttpApi;
            _navigationService = navigationService;
            
            // page specific menu usually in Loaded but will work here
            TorvevelMvvmApplication.Current.NavigationMenuItems.Clear();
            TorvevelMvvmApplication.Current.OptionsMenuItems.Clear();
            TorvevelMvvmApplication.Current.NavigationMenuItems.Add(new NavigationMenuItem { Label = "Home", NavigationType = typeof(WelcomePageViewModel) });
            TorvevelMvvmApplication.Current.OptionsMenuItems.Add(new NavigationMenuItem { Label = "Tablet Settings", NavigationType = typeof(TabletSettingsPageViewModel) });
        }
        
        [RelayCommand]
        public async Task OpenProject()
        {
            var dialogHelper = new DialogHelper();
            // The dialog gets a delegate rather than the list, so the projects are only requested
            // from the HMI client when the dialog calls it, and only the response Content reaches
            // the dialog.
            var projectModel = await dialogHelper.ShowProjectDialog(async () => (await _hmiHttpApi.GetHandBuildProjects()).Content);

            // A null result leaves the menus and the current page as they were.
            if (projectModel is not null)
            {
                TorvevelMvvmApplication.Current.NavigationMenuItems.Clear();
                TorvevelMvvmApplication.Current.OptionsMenuItems.Clear();

                // Home now carries the chosen project as its parameter, so going Home returns to
                // that project's work view instead of this page.
                TorvevelMvvmApplication.Current.NavigationMenuItems.Add(new NavigationMenuItem
                {
                    Label = "Home",
                    NavigationType = typeof(WorkViewModel),
                    NavigationParameter = projectModel
                });
                TorvevelMvvmApplication.Current.OptionsMenuItems.Add(new NavigationMenuItem { Label = "Tablet Settings", NavigationType = typeof(TabletSettingsPageViewModel) });
                
                _navigationService.NavigateTo<WorkViewModel>(projectModel, false);
            }
        }
    }
}
