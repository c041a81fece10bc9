using System.Threading.Tasks;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using CommunityToolkit.Mvvm.Messaging;
using Microsoft.Extensions.DependencyInjection;
using Torvevel.Desktop.WPF.Mvvm.Services;
using BelmeMex.ClosedWall.Services;
using BelmeMex.Common.Messages;
using BelmeMex.Framework;
using BelmeMex.Framework.Services;
using BelmeMex.Framework.ViewModels;
using Torvevel.ParaMeter.API.Models;
using Torvevel.ParaMeter.HMI.API.Clients;
using Torvevel.Desktop.WPF.Mvvm;
using Torvevel.Desktop.WPF.Mvvm.Models;
using Torvevel.Desktop.Hosting;
using Microsoft.AspNetCore.SignalR.Client;

namespace BelmeMex.ClosedWall.ViewModels;

/// <summary>
/// The welcome page viewmodel
/// </summary>
public partial class WelcomePageViewModel : ObservableObject, IRecipient<SignalrConnectionStateChanged>
{
	private readonly IParaMeterHmiClient _hmiHttpApi;
	private readonly INavigationService _navigationService;
	private readonly ClosedWallSignalRService _signalrService;

	/// <summary>
	/// Determines if the HMI is connected to ParaMeter Server
	/// </summary>
	[ObservableProperty]
	private bool _signalrConnected;

	/// <summary>
	/// ctor
	/// </summary>
	public WelcomePageViewModel(IParaMeterHmiClient hmiHttpApi, INavigationService navigationService, ClosedWallSignalRService signalrService)
	{
		_hmiHttpApi = hmiHttpApi;
		_navigationService = navigationService;
		_signalrService = signalrService;

		// Change the main navigation right away, since there will be no other projects loaded to navigate to
		var app = TorvevelMvvmApplication.Current;
		// Leaving only Tablet Settings means no project page can be reached before a project is
		// chosen.
		app.NavigationMenuItems.Clear();
		app.OptionsMenuItems.Clear();
		app.OptionsMenuItems.Add(new NavigationMenuItem()
		{
			Label = "Tablet Settings",
			NavigationType = typeof(TabletSettingsPageViewModel),
		});

		// The messenger holds this view model weakly, so registering does not keep it alive.
		// Connection state changes arrive through Receive.
		WeakReferenceMessenger.Default.Register<SignalrConnectionStateChanged>(this);
	}

	/// <summary>
	/// Starts the SignalR connection when the page is loaded
	/// </summary>
	[RelayCommand]
	public async Task Loaded()
	{
		await _signalrService.Start();
		// The first connect sends no state message; later changes arrive through Receive.
		SignalrConnected = _signalrService.SignalRConnected;
	}

	/// <summary>
	/// Performs opening the project
	/// </summary>
	[RelayCommand]
	public async Task OpenProject()
	{
		var dialog = new DialogHelper();
		var project = await dialog.ShowProjectDialog(async () =>
		{
			return (await _hmiHttpApi.GetClosedWallProjects(false)).Content;
		});

		// A null project leaves the menus and the page unchanged.
		if (project != null)
		{
			// Change the main navigation

			var app = TorvevelMvvmApplication.Current;
			// Both lists are cleared before rebuilding, so opening a project again does not
			// duplicate entries.
			app.NavigationMenuItems.Clear();
			app.OptionsMenuItems.Clear();
			app.NavigationMenuItems.Add(new NavigationMenuItem()
			{
				Label = "Project Info",
				NavigationType = typeof(ProjectLevelViewModel)
			});
			app.NavigationMenuItems.Add(new NavigationMenuItem()
			{
				Label = "Wall Panels",
				NavigationType = typeof(PanelLevelViewModel)
			});
			// Roof and floor share one view model type. The NavigationParameter value picks which
			// panels it shows.
			app.NavigationMenuItems.Add(new NavigationMenuItem()
			{
				Label = "Roof Panels",
				NavigationType = typeof(RoofFloorPanelPageViewModel),
				NavigationParameter = RoofFloorPanelPageViewModel.RoofFloorPanelEnum.Roof
			});
			app.NavigationMenuItems.Add(new NavigationMenuItem()
			{
				Label = "Floor Panels",
				NavigationType = typeof(RoofFloorPanelPageViewModel),
				NavigationParameter = RoofFloorPanelPageViewModel.RoofFloorPanelEnum.Floor
			});
			// The navigation service is resolved from the host when the item is clicked, not taken
			// from this instance.
			app.OptionsMenuItems.Add(new NavigationMenuItem()
			{
				Label = "Change Projects",
				Command = new RelayCommand(() =>
				{
					TorvevelMvvmApplication.Current
						.Host.Services.GetService<INavigationService>().NavigateTo<WelcomePageViewModel>();
				})
			});
			app.OptionsMenuItems.Add(new()
			{
				Label = "Tablet Settings",
				NavigationType = typeof(TabletSettingsPageViewModel),
			});

			// navigate using the new main navigation
			App.CurrentProjectId = project.Id;
			App.CurrentProjectName = project.Name;
			// The menus are rebuilt and the project id stored before this runs. The chosen project
			// is the navigation parameter.
			_navigationService.NavigateTo<ProjectLevelViewModel>(project);
		}
	}
	
	/// <inheritdoc />
	public void Receive(SignalrConnectionStateChanged message)
	{
		// Only Connected reads as connected; Connecting, Reconnecting and Disconnected all clear
		// the flag.
		SignalrConnected = message.Value == HubConnectionState.Connected;
	}
}
