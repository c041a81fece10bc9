/*
 * View model for a page that lists either the roof panels or the floor panels of the current
 * project. Navigation sets ViewType, and the Loaded command then calls Refresh. Refresh moves
 * itself onto the UI dispatcher, skips the call if a refresh is already running, fetches units of
 * the matching type and merges them into Panels, sorted by name, while keeping the selection.
 * Every change to SelectedPanel rebuilds Tabs through the class's own PropertyChanged handler.
 * Messenger messages update the SignalR flag or trigger a refresh, and the photo and completion
 * commands also end in a Refresh.
 */
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Threading.Tasks;
using System.Windows;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using CommunityToolkit.Mvvm.Messaging;
using Microsoft.AspNetCore.SignalR.Client;
using Torvevel.Desktop.Hosting;
using Torvevel.Desktop.WPF;
using BelmeMex.ClosedWall.Messages;
using BelmeMex.Common;
using BelmeMex.Common.Messages;
using SignalrConnectionStateChanged = BelmeMex.Common.Messages.SignalrConnectionStateChanged;
using BelmeMex.Common.ViewModels.Tabs;
using Torvevel.Desktop.WPF.Models;
using Torvevel.Desktop.WPF.Mvvm.Services;
using Torvevel.Desktop.WPF.Mvvm.ViewModels;
using BelmeMex.ClosedWall.ViewModels.Dialogs;
using BelmeMex.ClosedWall.Models;
using BelmeMex.ClosedWall.Services;
using Torvevel.ParaMeter.Common;
using Torvevel.ParaMeter.API.Models.Units;
using Torvevel.ParaMeter.HMI.API.Clients;
using Refit;
using System.Diagnostics.CodeAnalysis;
using System.Collections.Generic;
using System.Linq;
using Torvevel.Desktop.WPF.Mvvm;
using Torvevel.ParaMeter.API.Models;
using BelmeMex.Framework;
using BelmeMex.Framework.Models;

namespace BelmeMex.ClosedWall.ViewModels
{
    public partial class RoofFloorPanelPageViewModel : 
        ObservableObject,
        IRecipient<SignalrConnectionStateChanged>,
        INavigationAwareViewModel,
        IRecipient<PanelUpdated>
    {
        private readonly IParaMeterHmiClient _api;
        private readonly IWindowManagerService _windowManager;

        /// <summary>
        /// None is the default value, and Refresh throws for it, so navigation must supply Roof or
        /// Floor.
        /// </summary>
        public enum RoofFloorPanelEnum
        {
            None, Roof, Floor
        }

        /// <summary>
        /// Set only by OnNavigatedTo, which must run before Loaded so that Refresh knows which unit
        /// type to fetch.
        /// </summary>
        public RoofFloorPanelEnum ViewType
        {
            get;
            set;
        }

        /// <summary>
        /// Loading is set at the start of every refresh and cleared only after a successful fetch;
        /// a failed fetch calls SetError instead.
        /// </summary>
        public StateModel State
		{
            get;
        } = new StateModel();

        /// <summary>
        /// Starts as true until the constructor reads the service's current connection status.
        /// </summary>
        [ObservableProperty] private bool _signalrDisconnected = true;

        [ObservableProperty]
        [NotifyCanExecuteChangedFor(nameof(UpdateCompletionCommand))]
        private ViewModelTab _selectedTab;

        /// <summary>
        /// Every assignment, including the temporary null set in UpdatePanels, rebuilds Tabs and
        /// re-evaluates both panel commands.
        /// </summary>
        [ObservableProperty]
        [NotifyCanExecuteChangedFor(nameof(TakePhotoCommand))]
        [NotifyCanExecuteChangedFor(nameof(UpdateCompletionCommand))]
        private HmiRoofFloorPanelModel _selectedPanel;

        public ObservableCollection<HmiRoofFloorPanelModel> Panels
        {
            get;
        } = new ObservableCollection<HmiRoofFloorPanelModel>();

        public ObservableCollection<ViewModelTab> Tabs
        {
            get;
        } = new ObservableCollection<ViewModelTab>();


        public RoofFloorPanelPageViewModel(
            IParaMeterHmiClient api,
            IWindowManagerService windowManager,
            ClosedWallSignalRService signalrService
            )
        {
            _api = api;
            _windowManager = windowManager;

            // Subscribing to its own event means tabs are rebuilt whenever SelectedPanel changes,
            // wherever the change comes from.
            PropertyChanged += OnPropertyChanged;
            // PanelUpdated and connection changes arrive through Receive.
            WeakReferenceMessenger.Default.RegisterAll(this);
            // Messages report only later changes, so the initial state is taken from the service.
            SignalrDisconnected = !signalrService.SignalRConnected;
        }

		private void OnPropertyChanged(
            object sender,
            PropertyChangedEventArgs e
            )
		{
            if( e.PropertyName == nameof(SelectedPanel) )
			{
                // Tabs are cleared first, so a null selection leaves the page with no tabs.
                Tabs.Clear();
                if( SelectedPanel == null )
                    return;

                // Add the info tab
                Tabs.Add( new ViewModelTab
				{
                    Header = "Info",
                    Parameter = SelectedPanel.Model,
                    ViewModelType = typeof(RoofFloorPanelTabViewModel)
                } );

                // Add the photos tab
                Tabs.Add( new ViewModelTab
                {
                    Header = "Photos",
                    Parameter = SelectedPanel.Model,
                    ViewModelType = typeof(PhotosTabViewModel)
                } );

                // Add tabs for design files
                if( !SelectedPanel.DesignFiles.Any() )
                    return;

                // The method returns before this point when there are no design files, so
                // SelectedTab is set to the Info tab only when design-file tabs exist.
                Tabs.AddAll( TabItemHelper.CreateTabsFor( SelectedPanel.DesignFiles, null, SelectedPanel.Id, null ) );
                SelectedTab = Tabs.First();
            }
		}

		[RelayCommand]
		public async Task Loaded()
		{
			await Refresh();
		}

        [RelayCommand]
        public async Task Refresh()
        {
            // If not on the main thread, switch to it.
            if( !TorvevelMvvmApplication.Current.Dispatcher.CheckAccess() )
            {
                // Runs Refresh again on the dispatcher thread, so Panels and Tabs are changed only
                // on that thread.
                await TorvevelMvvmApplication.Current.Dispatcher.BeginInvoke( Refresh );
                return;
            }

            // A call made while another refresh is awaiting the API returns at once and is not
            // queued. Because every run happens on the dispatcher thread, this check and the set
            // below do not race.
            if( _refreshing )
                return;

            _refreshing = true;
            State.Loading = true;

			switch(ViewType)
			{
                case RoofFloorPanelEnum.Roof:
                    await Refresh_RoofPanel();
                    break;
                case RoofFloorPanelEnum.Floor:
                    await Refresh_FloorPanel();
                    break;
                default:
                    // Thrown after _refreshing and Loading have already been set.
                    throw new Exception( "No view type specified or specified view type is invalid" );
			}
            _refreshing = false;
        }

        private async Task Refresh_RoofPanel()
		{
            var panels = await _api.GetProjectUnitsByType( App.CurrentProjectId, UnitType.RoofPanel );
            // Either an error or empty content counts as a failure, and Panels is left as it was.
            if( panels.Error != null || panels.Content == null)
            {
                State.SetError( "Could not get panels." );
                return;
            }

            UpdatePanels( panels.Content );
            State.Loading = false;
        }

        private async Task Refresh_FloorPanel()
        {
            var panels = await _api.GetProjectUnitsByType( App.CurrentProjectId, UnitType.FloorPanel );
            if( panels.Error != null || panels.Content == null )
            {
                State.SetError( "Could not get panels." );
                return;
            }

            UpdatePanels( panels.Content );
            State.Loading = false;
        }

        /// <summary>
        /// Merges the fetched units into the existing items instead of replacing the collection, so
        /// bound item instances survive. Example: Panels [A, C] and new [C, B]. C's model is
        /// updated and B is appended, giving [A, C, B]. A is removed, giving [C, B]. Sorting then
        /// moves B to the front.
        /// </summary>
        private void UpdatePanels(
            IEnumerable<UnitModel> newPanels
            )
        {
            lock(Panels)
            {
                // Get the previously selected panel
                var previouslySelectedPanel = SelectedPanel;
                // Clearing the selection first empties Tabs. Reselecting later rebuilds the tabs
                // from the updated model.
                SelectedPanel = null;

                foreach( var x in newPanels )
                {
                    var existingPanel = Panels.FirstOrDefault( y => y.Id == x.Id );
                    if( existingPanel != null )
                    {
                        // Keeps the same item instance and only swaps its model, so the reselect
                        // below can find it.
                        existingPanel.Model = x;
                    }
                    else
                    {
                        Panels.Add( new HmiRoofFloorPanelModel( x ) );
                    }
                }

                // Remove all that isn't in new one
                foreach( var p in Panels.Where( x => !newPanels.Any( y => y.Id == x.Id ) ).ToList() )
				{
                    Panels.Remove( p );
				}

                // Ensure ordering
                var sortedPanels = Panels.OrderBy( x => x.Name ).ToList();
                // Each sorted item is moved to position j in place. In the example, sorted [B, C]
                // with Panels [C, B]: at j=0, B sits at index 1, so Move(1,0) gives [B, C]; at
                // j=1, C is already at index 1.
                for( var j = 0; j < sortedPanels.Count; j++ )
                {
                    var oldIndex = Panels.IndexOf( sortedPanels[j] );
                    if( j != oldIndex )
                        Panels.Move( oldIndex, j );
                }

                // Reselect the same panel
                if( previouslySelectedPanel != null && Panels.Contains( previouslySelectedPanel ) )
                {
                    // Reassigning the selection raises PropertyChanged again, so the tabs show the
                    // refreshed model. A panel that was removed stays unselected.
                    SelectedPanel = Panels.FirstOrDefault( x => x.Id == previouslySelectedPanel.Id );
                }
            }
        }

        [RelayCommand( CanExecute = nameof( AllowPanelButtons ) )]
		public async Task UpdateCompletion()
		{
            if( SelectedPanel == null )
                return;

            // The dialog receives the panel's unit model under the key "Panel". Only a true result
            // triggers a refresh; a false or null result does nothing.
            var result = _windowManager.ShowDialog<UpdateCompletionDialogViewModel>(
                new ShowWindowOptions(),
                new Dictionary<string, object>
                {
                    { "Panel", SelectedPanel.Model }
                }
                );

            if( result.Result.GetValueOrDefault() )
            {
                await Refresh();
            }
		}

        /// <summary>
        /// Both panel commands are enabled only while a panel is selected; changing SelectedPanel
        /// re-evaluates both.
        /// </summary>
        private bool AllowPanelButtons()
        {
            return SelectedPanel != null;
        }

        private bool _refreshing = false;

        public void Receive(SignalrConnectionStateChanged message)
        {
            // Any state other than Connected, such as connecting or reconnecting, counts as
            // disconnected.
            SignalrDisconnected = message.Value != HubConnectionState.Connected;
        }

        [RelayCommand(CanExecute = nameof(AllowPanelButtons))]
        public async Task TakePhoto()
        {
            if( SelectedPanel == null )
                return;

            var dialogHelper = new DialogHelper();
            var result = dialogHelper.ShowCameraDialog();
            // Cancelling the camera dialog, or capturing no image, ends the command without
            // uploading.
            if( result?.Output == null )
                return;

            // Upload the photo
            var diag = dialogHelper.CreateProgressDialog( "Uploading...", true );
            // Setting the owner keeps the progress dialog tied to the main window while the upload
            // is awaited.
            diag.Owner = Application.Current.MainWindow;
            diag.Show();

            // The captured image is sent as a multipart part with the fixed name "file.png".
            var stream = new StreamPart( result.Output, "file.png" );
            var uploadResult = await _api.AddUnitPhoto(
                SelectedPanel.Id,
                PhotoType.General,
                null,
                FactoryClock.Now.DateTime,
                result.Description,
                stream
                );

            // A failed upload shows a message, but the progress dialog is still closed and the
            // list is still refreshed.
            if( uploadResult.Error != null )
			{
                MessageBox.Show( "Could not upload photo." );
			}

            diag.Close();

            // Refresh the info to view the update
            await Refresh();
        }

        public void OnNavigatedTo(object parameter)
        {
            // Only a RoofFloorPanelEnum value is accepted. Any other parameter, including null,
            // throws.
            if( parameter is RoofFloorPanelEnum viewType )
			{
                ViewType = viewType;
                return;
			}

            throw new Exception( "Unknown parameter!" );
        }

        public void OnNavigatedFrom()
        {
        }

        /// <summary>
        /// The method is async void because the messenger calls it as a handler. Updates for panels
        /// not in this list, such as panels of the other type, are ignored.
        /// </summary>
        public async void Receive( PanelUpdated message )
        {
            // Check if this panel is one we have loaded here
            if( Panels.FirstOrDefault( x => x.Id == message.Value ) == null )
                return;

            // refresh
            await Refresh();
        }
    }
}
