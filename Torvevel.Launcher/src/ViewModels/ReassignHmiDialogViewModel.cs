/*
 * Dialog view model that offers a fixed list of stations and shows OK and Cancel buttons. On OK it
 * returns true with the chosen station as the result parameter, which HmiViewViewModel.ReassignHmi
 * casts back to Station.
 */
using System.Collections.Generic;
using CommunityToolkit.Mvvm.ComponentModel;
using Torvevel.Desktop.WPF;
using Torvevel.Desktop.WPF.Mvvm.Models;
using Torvevel.Desktop.WPF.Mvvm.ViewModels;
using Torvevel.ParaMeter.Common;

namespace Torvevel.Launcher.ViewModels;

public partial class ReassignHmiDialogViewModel : BaseShellDialogViewModel
{
    public List<Station> Stations { get; }

    [ObservableProperty] 
    private Station _selectedStation;

    /// <summary>
    ///     Creates a new instance of <see cref="ReassignHmiDialogViewModel"/>.
    /// </summary>
    public ReassignHmiDialogViewModel()
    {
        Stations = new List<Station>
        {
            Station.MezzanineHmi,
            Station.Line1Hmi,
            Station.MezzanineHmi,
            Station.Mezzaine2Hmi,
            Station.Line2Hmi,
            Station.BoilerRoomHmi,
            Station.WeighTabletHmi,
            Station.RaVtwHmi,
            Station.IMIS2ATHmi,
            Station.BoilerRoomHmi
        };

        ButtonMode = DialogButtonMode.OKCancel;
    }

    public override void OK()
    {
        // SelectedStation starts at the default Station value, so pressing OK with no selection
        // returns that default.
        SetResult(new DialogResult(true, SelectedStation));
    }
}
