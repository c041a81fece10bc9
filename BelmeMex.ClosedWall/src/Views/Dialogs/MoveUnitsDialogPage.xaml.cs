/*
 * Hosts the move-units dialog and keeps the view model's SelectedSourceItems and
 * SelectedDestinationItems equal to the two lists' current selections. Each list's
 * selection-changed handler replaces the matching collection's whole contents.
 */
using System.Collections;
using System.Collections.ObjectModel;
using System.Windows.Controls;
using BelmeMex.ClosedWall.ViewModels.Dialogs;
using Torvevel.ParaMeter.API.Models.Units;

namespace BelmeMex.ClosedWall.Views.Dialogs;

public partial class MoveUnitsDialogPage : Page
{
    private readonly MoveUnitsDialogPageViewModel _viewModel;

    public MoveUnitsDialogPage(MoveUnitsDialogPageViewModel viewModel)
    {
        InitializeComponent();
        DataContext = _viewModel = viewModel;
    }

    // A ListBox's SelectedItems cannot be bound, so the multi-selection is copied on every change.
    private void SourceList_SelectionChanged(object sender, SelectionChangedEventArgs e)
        => CopySelection(SourceList.SelectedItems, _viewModel.SelectedSourceItems);

    private void DestinationList_SelectionChanged(object sender, SelectionChangedEventArgs e)
        => CopySelection(DestinationList.SelectedItems, _viewModel.SelectedDestinationItems);

    /// <summary>
    /// Clearing and then refilling makes the target match the list's full selection, not just the
    /// items added or removed in this event. The cast in the foreach throws if a list holds
    /// anything other than a UnitModel.
    /// </summary>
    private static void CopySelection(IList selected, ObservableCollection<UnitModel> target)
    {
        target.Clear();
        foreach (UnitModel item in selected)
        {
            target.Add(item);
        }
    }
}
