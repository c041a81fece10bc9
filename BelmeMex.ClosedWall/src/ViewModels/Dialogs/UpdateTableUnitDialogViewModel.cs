using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Data;
using System.Windows.Threading;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using BelmeMex.ClosedWall.Models;
using Torvevel.ParaMeter.API.Models;
using Torvevel.ParaMeter.API.Models.Units;
using Torvevel.ParaMeter.Common;
using Torvevel.ParaMeter.Common.Extensions;
using Torvevel.ParaMeter.HMI.API;
using Torvevel.ParaMeter.HMI.API.Clients;
using Torvevel.Desktop.WPF.Models;
using Torvevel.Desktop.WPF.Mvvm.Models;
using Torvevel.Desktop.WPF.Mvvm.ViewModels;

namespace BelmeMex.ClosedWall.ViewModels.Dialogs;

/// <summary>
/// Dialog view model for updating a table production unit item.
/// </summary>
public partial class UpdateTableUnitDialogViewModel : BaseShellDialogViewModel, INavigationAwareViewModel
{
    public Station[] Tables { get; } = Enum.GetValues<Station>();

    /// <summary>
    /// The table station.
    /// </summary>
    [ObservableProperty]
    private Station _selectedTable;

    /// <summary>
    /// The to add selected panel model
    /// </summary>
    [ObservableProperty, NotifyCanExecuteChangedFor(nameof(AddCommand))]
    private UnitModel _toAddSelectedItem;

    /// <summary>
    /// The added selected production unit model.
    /// </summary>
    [ObservableProperty, NotifyCanExecuteChangedFor(nameof(RemoveCommand))]
    private UnitModel _addedSelectedItem;

    /// <summary>
    /// The search query.
    /// </summary>
    [ObservableProperty]
    private string _searchQuery;

    /// <summary>
    /// The API.
    /// </summary>
    private IParaMeterHmiClient _api;

    /// <summary>
    /// The added items.
    /// </summary>
    public ObservableCollection<UnitModel> AddedItems { get; }

    /// <summary>
    /// The items.
    /// </summary>
    public ObservableCollection<UnitModel> Items { get; }

    /// <summary>
    /// The selected project.
    /// </summary>
    [ObservableProperty]
    private BasicProjectModel _selectedProject;

    /// <summary>
    /// The projects.
    /// </summary>
    public ObservableCollection<BasicProjectModel> Projects { get; }

    /// <summary>
    /// A flag indicating whether to link the selected value with it's partner.
    /// </summary>
    [ObservableProperty]
    private bool _linkWithPartner;

    /// <summary>
    /// The state (busy, free etc)
    /// </summary>
    public StateModel State { get; }

    /// <summary>
    /// The filter view
    /// </summary>
    public ICollectionView FilterView { get; private set; }

    /// <summary>
    /// The unit types for picker.
    /// </summary>
    public List<UnitType> UnitTypes { get; }

    /// <summary>
    /// The selected unit type.
    /// </summary>
    [ObservableProperty]
    private UnitType _selectedUnitType;

    public UpdateTableUnitDialogViewModel(IParaMeterHmiClient api)
    {
        _api = api;
        AddedItems = new();
        Items = new();
        Projects = new();
        State = new();
        UnitTypes = [UnitType.ClosedWall, UnitType.RoofPanel, UnitType.FloorPanel];
        SelectedUnitType = UnitType.ClosedWall;
        // The search box filters the units offered through this view.
        FilterView = CollectionViewSource.GetDefaultView(Items);
        FilterView.Filter = FilterItem;
        ButtonMode = DialogButtonMode.OKCancel;
    }

    /// <annotation>
    /// Inheritdocs
    /// </annotation>
    public override void OK()
    {
        // The dialog passes itself as the result payload, so the caller reads the chosen table,
        // project and added items from this instance.
        SetResult?.Invoke(new DialogResult(true, this));
    }

    /// <annotation>
    /// Inheritdocs
    /// </annotation>
    public override void Close()
    {
        // Cancelling carries no payload, so the caller gets no access to the edited lists.
        SetResult?.Invoke(new DialogResult(false));
    }


    /// <summary>
    /// Refreshes the units of the selected project.
    /// </summary>
    /// <returns>The async task.</returns>
    [RelayCommand]
    public async Task RefreshProject() 
    {
        // Without a project there is nothing to load; Items keeps whatever it held before.
        if(SelectedProject == null) return;
        State.Loading = true;
        await _api.GetProjectUnitsByType(SelectedProject.Id, SelectedUnitType)
            .OnSuccess(x => 
            {
                // The callback may run off the UI thread, and bound ObservableCollections must be
                // changed on the dispatcher thread.
                Application.Current.Dispatcher.Invoke(() =>
                {
                    Items.Clear();
                    // Units already assigned to the table are left out so a unit never shows in
                    // both lists; this relies on UnitModel equality matching units across separate
                    // fetches.
                    Items.AddRange(x.Content.Except(AddedItems));
                    // Loading is cleared only on success; the error path reports through SetError
                    // instead.
                    State.Loading = false;
                });
            })
            .OnError(x => 
            {
                Application.Current.Dispatcher.Invoke(() =>
                {
                    State.SetError(x.Error.Message);
                });
            });
    }

    /// <summary>
    /// Refreshes the view data.
    /// </summary>
    /// <returns>The async task.</returns>
    [RelayCommand]
    public async Task Refresh()
    {
        State.Loading = true;
        await _api.GetProjectsWithType(SelectedUnitType, true)
            .OnSuccess(x =>
            {
                // Projects is appended to, not cleared, so running Refresh again adds the returned
                // projects a second time.
                Projects.AddRange(x.Content);
                State.Loading = false;
            })
            .OnError(x =>
            {
                // Error may be null here, hence the conditional access before reading Message.
                State.SetError(x.Error?.Message);
                Sentry.SentrySdk.CaptureException(x.Error);
            });
    }

    /// <summary>
    /// Adds the selected item.
    /// </summary>
    [RelayCommand(CanExecute = nameof(CanAdd))]
    public async Task Add()
    {
        if(ToAddSelectedItem == null) return;

        // Adding before removing matters: removing from Items can clear ToAddSelectedItem through
        // the bound selection, which would make the later call use null.
        AddedItems.Add(ToAddSelectedItem);
        Items.Remove(ToAddSelectedItem);
    }

    /// <summary>
    /// Whether an item is selected to be added.
    /// </summary>
    public bool CanAdd()
    {
        return ToAddSelectedItem != null;
    }

    [RelayCommand(CanExecute = nameof(CanRemove))]
    public void Remove()
    {
        if(AddedSelectedItem == null) return;

        // Same order as Add: the item is read from AddedSelectedItem before removing it can clear
        // that selection.
        Items.Add(AddedSelectedItem);
        AddedItems.Remove(AddedSelectedItem);
    }
    
    /// <summary>
    /// Whether an added item is selected to be removed.
    /// </summary>
    public bool CanRemove()
    {
        return AddedSelectedItem != null;
    }

    /// <summary>
    /// Called when the search query is changed.
    /// </summary>
    /// <param name="value">The value.</param>
    partial void OnSearchQueryChanged(string value)
    {
        FilterView.Refresh();
    }

    public void OnNavigatedFrom() { }

    private bool FilterItem(object o)
    {
        // An empty or null query shows every item.
        if (string.IsNullOrEmpty(SearchQuery)) return true;
        if (o is UnitModel unit)
        {
            // Matching is a case-insensitive substring test, so "wall" matches "WALL-01".
            if (unit.Name.Contains(SearchQuery, StringComparison.OrdinalIgnoreCase)) return true;
        }
        return false;
    }

    public void OnNavigatedTo(object parameter)
    {
        if(parameter is Station tableStation)
        {
            SelectedTable = tableStation;
        }
        else if(parameter is TableModel tableModel)
        {
            SelectedTable = tableModel.Station;            
            // A TableModel brings its current units, which RefreshProject then keeps out of Items.
            AddedItems.AddRange(tableModel.Items);
        }
        // Project loading starts after the table and its assigned units are set, so the first
        // project load already excludes them.
        RefreshCommand.Execute(null);
    }

    /// <summary>
    /// Called after the SelectedProject property has changed, executing any custom logic if present.
    /// </summary>
    partial void OnSelectedProjectChanged(BasicProjectModel value)
    {
      // Any project change, including to null, triggers a reload; RefreshProject returns early on
      // null.
      RefreshProjectCommand.Execute(null);
    }

    /// <summary>
    /// Called after the SelectedUnitType property has changed, executing any custom logic if present.
    /// </summary>
    partial void OnSelectedUnitTypeChanged(UnitType oldValue, UnitType newValue)
    {
      // A unit type change reloads units for the current project, but the Projects list is not
      // reloaded for the new type.
      if(oldValue != newValue)
      {
        RefreshProjectCommand.Execute(null);
      }
    }
}
