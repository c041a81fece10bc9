/*
 * Backs a dialog that records a hand-build completion event for one panel on the server. The
 * caller must set Dialog and PanelId before running either command. OK sends the notes with the
 * operator and device ids, then closes the dialog with a true result or shows an error and stays
 * open. Cancel closes it with a false result.
 */
using System;
using System.Threading.Tasks;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using Refit;
using BelmeMex.Framework.Services;
using Torvevel.ParaMeter.API.Models.Requests;
using Torvevel.ParaMeter.Common;
using Torvevel.ParaMeter.Common.Extensions;
using Torvevel.ParaMeter.HMI.API.Clients;
using Window = System.Windows.Window;

namespace BelmeMex.HandBuild.ViewModels.Dialogs;

public partial class CompletePanelViewModel : ObservableObject
{
    private readonly IParaMeterHmiClient _prodashAPI;
    private readonly IDeviceTrackingService _deviceTrackingService;

    [ObservableProperty]
    private bool _loading;

    [ObservableProperty]
    private string _errorMessage;

    [ObservableProperty]
    private string _enteredNotes;

    /// <summary>
    /// Both commands dereference Dialog, so it must be assigned before they run.
    /// </summary>
    public Window? Dialog { get; set; }
    public string? PanelId { get; set; }
    [ObservableProperty]
    private string _operatorId = "Unknown";

    public CompletePanelViewModel(IParaMeterHmiClient prodashAPI, IDeviceTrackingService deviceTrackingService)
    {
        _prodashAPI = prodashAPI;
        _deviceTrackingService = deviceTrackingService;
    }

    [RelayCommand]
    public async Task OK()
    {
        // This check sits outside the try, so a missing PanelId reaches the command caller rather
        // than ErrorMessage.
        if (PanelId == null) throw new Exception("PanelID is null.");
        Loading = true;
        // A missing device id throws while the request is built, so nothing is sent; the error is
        // shown like a server's. A blank operator id is sent as "Unknown".
        IApiResponse result;
        try
        {
            result = await _prodashAPI.AddEventToUnit(PanelId, new AddDeviceEventRequest
            {
                Station = Station.HandBuild,
                Type = EventType.HandBuildCompleted,
                Notes = EnteredNotes,
                DeviceId = _deviceTrackingService.DeviceInfo?.Id ?? throw new Exception("Could not get device ID!"),
                OperatorId = OperatorId.UseNullIfEmpty() ?? "Unknown",
            });
        }
        catch (Exception ex)
        {
            // Loading is cleared on every path so the busy state never sticks after a failure.
            Loading = false;
            ErrorMessage = ex.Message;
            return;
        }
        Loading = false;
        // A response that carries an Error keeps the dialog open and shows the server's message
        // below a generic line.
        if (result.Error is null)
            Dialog!.DialogResult = true;
        else ErrorMessage = $"Could not communicate with server. Please try again.\n{result.Error.Message}";
    }

    [RelayCommand]
    public async Task Cancel()
    {
        // Closes the dialog with a false result without contacting the server.
        Dialog!.DialogResult = false;
    }
}
