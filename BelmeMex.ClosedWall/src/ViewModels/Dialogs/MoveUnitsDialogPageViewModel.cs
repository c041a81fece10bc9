/*
 * Lets the user pick a source and a destination station, shows each station's units from the
 * closed-wall layout fetched through the HMI client, and moves units between the two lists one at
 * a time or by multi-selection. Navigating to the page runs Refresh, which stores the layout, and
 * changing either table property then rebuilds both lists from it. The moves only edit SourceItems
 * and DestinationItems. OK returns this view model as the dialog's result parameter, so the caller
 * reads the final lists from it.
 */
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using Torvevel.Desktop.WPF.Models;
using Torvevel.Desktop.WPF.Mvvm.Models;
using Torvevel.ParaMeter.API.Models;
using Torvevel.ParaMeter.API.Models.Units;
using Torvevel.ParaMeter.Common;
using Torvevel.ParaMeter.Common.Extensions;
using Torvevel.ParaMeter.HMI.API;
using Torvevel.ParaMeter.HMI.API.Clients;
using System.Collections.ObjectModel;
using System.ComponentModel;

namespace BelmeMex.ClosedWall.ViewModels.Dialogs;

public partial class MoveUnitsDialogPageViewModel : Torvevel.Desktop.WPF.Mvvm.ViewModels.BaseShellDialogViewModel, Torvevel.Desktop.WPF.Mvvm.ViewModels.INavigationAwareViewModel
{

	private readonly IParaMeterHmiClient _api;

	public MoveUnitsDialogPageViewModel(IParaMeterHmiClient api)
	{
		_api = api;
		ButtonMode = Torvevel.Desktop.WPF.Mvvm.ViewModels.DialogButtonMode.OKCancel;
	}


	[ObservableProperty]
	[NotifyCanExecuteChangedFor(nameof(MoveToSourceCommand))]
	private Station? _sourceTable;

	[ObservableProperty]
	[NotifyCanExecuteChangedFor(nameof(MoveToDestinationCommand))]
	private Station? _destinationTable;

	[ObservableProperty]
	[NotifyCanExecuteChangedFor(nameof(MoveToDestinationCommand))]
	private UnitModel? _selectedSourceItem;

	[ObservableProperty]
	[NotifyCanExecuteChangedFor(nameof(MoveToSourceCommand))]
	private UnitModel? _selectedDestinationItem;



	/// <summary>
	/// Last layout loaded by Refresh; both lists are rebuilt from this, never from their current
	/// contents.
	/// </summary>
	private TableLayoutModel? _originalLayout;




	public override void OK()
	{
		SetResult?.Invoke(new DialogResult(result: true, resultParameter: this));
	}
	public StateModel State { get; } = new StateModel();

	public Station[] Tables { get; } = [Station.F1_Butterfly1, Station.F1_Butterfly2, Station.F2_Butterfly1, Station.F2_Butterfly2, Station.F2_Butterfly3,
		Station.F1_ClosedWallShopFloor, Station.F2_ClosedWallShopFloor, Station.F1_ShipmentStaging, Station.F2_ShipmentStaging];

	public ObservableCollection<UnitModel> SourceItems { get; } = new();
	public ObservableCollection<UnitModel> DestinationItems { get; } = new();

	public ObservableCollection<UnitModel> SelectedSourceItems { get; } = new();
	public ObservableCollection<UnitModel> SelectedDestinationItems { get; } = new();


	[RelayCommand]
	public async Task Refresh()
	{
		State.Loading = true;

		await _api.GetClosedWallLayout()
			.OnSuccess(x =>
			{
				// The layout must be stored before SetTableItems runs, because that method returns
				// at once while the layout is null.
				_originalLayout = x.Content;
				SetTableItems();
				State.Loading = false;
			})
			.OnError(x =>
			{
				State.SetError(x.Error?.Message);
				Sentry.SentrySdk.CaptureException(x.Error);
			});
	}


	private void SetTableItems()
	{
		// Until the first successful Refresh, table changes leave both lists as they are.
		if (_originalLayout == null)
			return;

		// Rebuilding discards moves not yet returned: after moving a unit from F1_Butterfly1 to
		// F2_Butterfly1, switching the destination to F1_ShipmentStaging also reloads the source
		// list, so the moved unit is back under F1_Butterfly1. A station missing from the layout
		// gives an empty list.
		SourceItems.Clear();
		if (SourceTable is not null)
		{
			if (SourceTable.HasValue)
			{
				if (_originalLayout.Layout.ContainsKey(SourceTable.Value))
					SourceItems.AddRange(_originalLayout.Layout[SourceTable.Value]);
			}
		}

		DestinationItems.Clear();
		if (DestinationTable is not null)
		{
			if (DestinationTable.HasValue)
			{
				if (_originalLayout.Layout.ContainsKey(DestinationTable.Value))
					DestinationItems.AddRange(_originalLayout.Layout[DestinationTable.Value]);
			}
		}
	}

	protected override void OnPropertyChanged(PropertyChangedEventArgs e)
	{
		base.OnPropertyChanged(e);

		// Only table changes reload the lists; selection changes just update CanExecute through
		// the generated notifications.
		if (e.PropertyName == nameof(SourceTable) ||
			e.PropertyName == nameof(DestinationTable))
			SetTableItems();
	}
	#region INavigationAwareViewModel Implementation

	public void OnNavigatedFrom() { }

	public void OnNavigatedTo(object parameter)
	{
		// Execute starts the async Refresh without awaiting it, so navigation returns before the
		// layout arrives.
		RefreshCommand.Execute(null);
	}


	#endregion

	[RelayCommand]
	public void MoveToSourceMulti()
	{
		// The selection is copied first so the loop is not enumerating SelectedDestinationItems
		// while it may change. There is no CanExecute check, and an empty selection does nothing.
		foreach (var item in SelectedDestinationItems.ToArray())
		{
			DestinationItems.Remove(item);
			SourceItems.Add(item);
		}
	}
	[RelayCommand]
	public void MoveToDestinationMulti()
	{
		foreach (var item in SelectedSourceItems.ToArray())
		{
			SourceItems.Remove(item);
			DestinationItems.Add(item);
		}
	}






	/// <summary>
	/// Example: with a destination unit selected and both tables set to F1_Butterfly1 this gives
	/// false; with the source changed to F1_ShipmentStaging it gives true.
	/// </summary>
	public bool CanMoveToSource()
	{
		if (SelectedDestinationItem is not null)
		{
			if (SourceTable is not null)
			{
				return SourceTable != DestinationTable;
			}
		}

		return false;
	}

	[RelayCommand(CanExecute = nameof(CanMoveToSource))]
	public void MoveToSource()
	{
		var si = SelectedDestinationItem;
		// Checked again because the command can still be executed directly while nothing is
		// selected.
		if (si is null)
			return;

		DestinationItems.Remove(si);
		SourceItems.Add(si);
	}




	public bool CanMoveToDestination()
	{
		if (SelectedSourceItem is not null)
		{
			if (DestinationTable is not null)
			{
				return SourceTable != DestinationTable;
			}
		}

		return false;
	}

	[RelayCommand(CanExecute = nameof(CanMoveToDestination))]
	public void MoveToDestination()
	{
		var si = SelectedSourceItem;
		if (si is null)
			return;

		SourceItems.Remove(si);
		DestinationItems.Add(si);
	}

}
