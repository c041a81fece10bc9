/*
 * Fetches today's average time in station for the framing and robot-cell stations and exposes both
 * as nullable TimeSpans for the average-time slide. MainWindowViewModel refreshes it just before
 * that slide is shown.
 */
using System.Diagnostics.CodeAnalysis;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using Torvevel.Desktop.WPF.Models;
using Torvevel.ParaMeter.API.Clients;
using Torvevel.ParaMeter.API.Models;
using Torvevel.ParaMeter.API.Models.KPIs;
using Torvevel.ParaMeter.Common;

namespace ParaMeter.TV.ViewModels;

public partial class AverageTimeSlideViewModel(IParaMeterClient client) : ObservableObject, IRefreshable
{
    public StateModel State { get; } = new();
    [ObservableProperty] private TimeSpan? _framing;
    [ObservableProperty] private TimeSpan? _rbc;
    
    [RelayCommand]
    public async Task Refresh()
    {
        var framing = await client.GetAverageTimeInStationForDay(Station.F1_Framing, FactoryClock.Now.Date);
        var rbc = await client.GetAverageTimeInStationForDay(Station.F1_RobotCell, FactoryClock.Now.Date);
        // A response without Content sets the value to null rather than keeping the previous
        // value.
        Framing = framing.Content?.Value;
        Rbc = rbc.Content?.Value;
    }
}
