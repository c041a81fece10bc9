/*
 * Records one completion event against a single panel. OnNavigatedTo builds Panel from the
 * navigation parameter, and setting Panel runs OnPanelChanged, which fills CompletionTypes with
 * the steps still open for that panel. Ok checks the panel, the selection and the device, then
 * posts an AddDeviceEventRequest through the HMI client with the device's location and id. After a
 * successful post it logs an analytic event and closes the dialog with a true result. Cancel
 * closes it with false without posting anything.
 */
using System.Collections.ObjectModel;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using Torvevel.Desktop.WPF;
using Torvevel.Desktop.WPF.Models;
using Torvevel.Desktop.WPF.Mvvm;
using Torvevel.Desktop.WPF.Mvvm.Models;
using Torvevel.Desktop.WPF.Mvvm.ViewModels;
using BelmeMex.ClosedWall.Models;
using BelmeMex.Common.Services;
using BelmeMex.Framework.Services;
using Torvevel.ParaMeter.API.Models;
using Torvevel.ParaMeter.API.Models.Requests;
using Torvevel.ParaMeter.API.Models.Units;
using Torvevel.ParaMeter.Common;
using Torvevel.ParaMeter.HMI.API;
using Torvevel.ParaMeter.HMI.API.Clients;

namespace BelmeMex.ClosedWall.ViewModels.Dialogs;

public partial class UpdateCompletionDialogViewModel : Torvevel.Desktop.WPF.Mvvm.ViewModels.BaseShellDialogViewModel, INavigationAwareViewModel
{
	private readonly IParaMeterHmiClient _api;
	/// <summary>
	/// Supplies the Location and Id sent with each event; Ok throws when DeviceInfo is null.
	/// </summary>
	private readonly IDeviceTrackingService _deviceTracking;

	public ObservableCollection<EventType> CompletionTypes { get; } = new();

	[ObservableProperty]
	private EventType? _selectedCompletionType;

	public StateModel State { get; } = new StateModel();

	
	/// <summary>
	/// Assigning this runs OnPanelChanged, which rebuilds CompletionTypes.
	/// </summary>
	[ObservableProperty]
	private ClosedWallHmiBaseUnitModel _panel;

	[ObservableProperty]
	private string? _notes;

	public UpdateCompletionDialogViewModel(
		IParaMeterHmiClient api,
		IDeviceTrackingService deviceTracking)
	{
		_api = api;
		_deviceTracking = deviceTracking;

		ButtonMode = DialogButtonMode.OKCancel;
		// The shell's OK and Cancel buttons run these, so OK posts the event before closing.
		OKCommand = OkCommand;
		CloseCommand = CancelCommand;
	}

	[RelayCommand]
	public async Task Ok()
	{
		if (Panel == null)
			throw new Exception("Panel was not set in viewmodel!");

		State.Loading = true;

		// A missing selection gets a message box and leaves the dialog open, while a missing panel
		// or device throws instead.
		if (SelectedCompletionType == null)
		{
			State.Loading = false;
			System.Windows.MessageBox.Show("Please select a completion type.");
			return;
		}

		if (_deviceTracking.DeviceInfo == null)
			throw new Exception("Device was not set!");

		// Panel.Id picks the unit. The event carries the chosen type, the notes as typed (possibly
		// null) and the device's current location.
		var res = await _api.AddEventToUnit(Panel.Id,
			new AddDeviceEventRequest
			{
				Type = SelectedCompletionType.Value,
				Station = _deviceTracking.DeviceInfo.Location,
				Notes = Notes,
				DeviceId = _deviceTracking.DeviceInfo.Id,
				OperatorId = "unknown"
			});
		
		State.Loading = false;

		// After an error the dialog stays open, so the user can try again or cancel.
		if (res.Error != null)
		{
			System.Windows.MessageBox.Show("An error occurred updating the panel status. \n" + res.Error.Message);
			return;
		}
		// The analytic event is logged only after the API reports no error.
		TorvevelMvvmApplication.TrackAnalytic("update-completion", b => b
			.AddProperty("panelId", Panel.Id)
			.AddProperty("eventtype", SelectedCompletionType)
			.AddProperty("notes", Notes));

		// No result parameter is passed, so the caller learns only that an event was added.
		SetResult?.Invoke(new DialogResult(true));
	}

	[RelayCommand]
	public void Cancel()
	{
		SetResult?.Invoke(new DialogResult(false));
	}


	#region INavigationAwareViewModel Methods
	public void OnNavigatedTo(object parameter)
	{
		// The dictionary form takes a UnitModel under "Panel" and an optional preselected
		// EventType under "EventType". Any other parameter is used only when it already is a
		// ClosedWallHmiBaseUnitModel.
		if (parameter is Dictionary<string, object?> dic)
		{
			if (dic.ContainsKey("Panel"))
			{
				var par = dic["Panel"] as UnitModel;
				// Wraps the raw unit according to its Type. ClosedWall needs a
				// ClosedWallUnitModel, roof and floor units share HmiRoofFloorPanelModel, and any
				// other type throws.
				switch (par.Type)
				{
					case UnitType.ClosedWall:
                    var cwp = par as ClosedWallUnitModel;
						if (cwp is null)
							throw new Exception("Unknown panel type!");
						Panel = new ClosedWallPanelModel(cwp);
						break;
					case UnitType.RoofPanel:
					case UnitType.FloorPanel:
						Panel = new HmiRoofFloorPanelModel(par);
						break;
					default:
						throw new Exception("Unknown panel type!");
				}
			}

			// This is read after Panel is set, so CompletionTypes is already filled when the
			// preset selection arrives.
			if (dic.ContainsKey("EventType"))
				SelectedCompletionType = (EventType?)dic["EventType"];
		}
		else
		{
			if (parameter is ClosedWallHmiBaseUnitModel pan)
				Panel = pan;
		}

		// A parameter that sets no panel only passes if Panel is still set from an earlier
		// navigation.
		if (Panel == null)
			throw new Exception("Panel was not set in OnNavigatedTo!");
	}

	public void OnNavigatedFrom()
	{}
	#endregion


	/// <summary>
	/// Offers the fixed steps for the panel's kind, minus every type already in its Events. Except
	/// also drops duplicates. For example, a closed-wall panel that already records
	/// ClosedWallSiding is offered seven of the eight steps. A null panel leaves the list
	/// empty, and any other model type throws.
	/// </summary>
	partial void OnPanelChanged(ClosedWallHmiBaseUnitModel value)
	{
		CompletionTypes.Clear();

		if (value == null)
			return;

		switch (value)
		{
			case ClosedWallPanelModel cwp:
				var cwpPossible = new List<EventType>
				{
					EventType.ClosedWallAirtight,
					EventType.ClosedWallCellulose,
					EventType.ClosedWallSheathing,
					EventType.ClosedWallFlashing,
					EventType.ClosedWallWindowPrep,
					EventType.ClosedWallWindows,
					EventType.ClosedWallSiding,
					EventType.ClosedWallCompleted
				};
				CompletionTypes.AddAll(cwpPossible.Except(cwp.Model.Events.Select(y => y.Type)));
				break;
			case HmiRoofFloorPanelModel r:
				// Roof and floor panels share the roof/floor step list. Only the
				// completed step depends on Type.
				var type = r.Type == UnitType.RoofPanel ? EventType.RoofPanelCompleted : EventType.FloorPanelCompleted;

				var rfPossible = new List<EventType>
				{
					EventType.RoofFloorAirtight,
					EventType.RoofFloorLiftPointsInstaled,
					EventType.RoofFloorCellulose,
					EventType.RoofFloorBacking,
					EventType.RoofFloorWoodFibre,
					EventType.RoofFloorStrapping,
					EventType.RoofFloorSheathing,
					type
				};
				CompletionTypes.AddAll(rfPossible.Except(r.Model.Events.Select(y => y.Type)));
				break;
			default:
				throw new NotImplementedException();

		}
	}

}
