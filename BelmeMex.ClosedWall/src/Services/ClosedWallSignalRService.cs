/*
 * Holds one SignalR connection to the closed-wall hub and relays server events through
 * WeakReferenceMessenger: panel ids as PanelUpdated, layout updates and clears as
 * TableLayoutUpdated, and connection lifecycle changes as SignalrConnectionStateChanged. Start
 * builds and starts the connection on its first call and only restarts it on later calls.
 * Subscribers learn about hub activity only through these messages, not through this class.
 */
using System;
using System.Threading.Tasks;
using System.Windows;
using CommunityToolkit.Mvvm.Messaging;
using Microsoft.AspNetCore.Http.Connections.Client;
using Microsoft.AspNetCore.SignalR.Client;
using Microsoft.Extensions.DependencyInjection;
using BelmeMex.ClosedWall.Messages;
using BelmeMex.Common.Messages;
using SignalrConnectionStateChanged = BelmeMex.Common.Messages.SignalrConnectionStateChanged;
using BelmeMex.Common.Services;
using BelmeMex.Framework;
using Torvevel.ParaMeter.API.Models;
using Torvevel.ParaMeter.Common;

namespace BelmeMex.ClosedWall.Services;

/// <summary>
/// The ClosedWall SignalR setup
/// </summary>
public class ClosedWallSignalRService
{
    /// <summary>
    /// Null until the first Start; SignalRConnected reports false while it is null.
    /// </summary>
    private HubConnection _hubConnection;

    /// <summary>
    /// Whether the signalR connection is currently established
    /// </summary>
    public bool SignalRConnected { get => _hubConnection != null && _hubConnection.State == HubConnectionState.Connected; }

    /// <summary>
    /// Starts the SignalR connection
    /// </summary>
    /// <returns>The async operation</returns>
    public async Task Start()
    {
        // On later calls, only a Disconnected connection is restarted, so a call while connecting
        // or reconnecting does nothing and handlers are never registered twice.
        if(_hubConnection != null)
        {
            if(_hubConnection.State == HubConnectionState.Disconnected)
            {
                await _hubConnection.StartAsync();
            }
            return;
        }

        _hubConnection = new HubConnectionBuilder()
            .WithUrl(Program.API_ENDPOINT + "/closedwall", options =>
            {
                // The token is obtained through this delegate whenever the client needs one, not
                // fixed when the connection is built.
                options.AccessTokenProvider = AuthHandlerService.GetAccessToken;
            })
            .WithAutomaticReconnect(new FrameworkSignalRRetryPolicy())
            // Units in a table layout arrive as their own unit model types, as from the API.
            .AddJsonProtocol(o => o.PayloadSerializerOptions.RegisterParaMeterApiJsonModelConverters())
            .Build();

        _hubConnection.Closed += HubConnection_Closed;
        _hubConnection.Reconnecting += HubConnection_Reconnecting;
        _hubConnection.Reconnected += HubConnection_Reconnected;

        // All handlers are registered before StartAsync, so events sent right after the connection
        // opens are not dropped.
        _hubConnection.On<string>("panel-updated", (panelId) =>
        {
            WeakReferenceMessenger.Default.Send(new PanelUpdated(panelId));
        });

        _hubConnection.On<TableLayoutModel>(ServerSideEvents.HMI.ClosedWalls.TABLE_LAYOUT_UPDATED, (layout) =>
        {
            WeakReferenceMessenger.Default.Send(new TableLayoutUpdated(layout));
        });

        // A cleared layout is an empty one: every table shows no units.
        _hubConnection.On(ServerSideEvents.HMI.ClosedWalls.TABLE_LAYOUT_CLEARED, () =>
        {
            WeakReferenceMessenger.Default.Send(new TableLayoutUpdated(new TableLayoutModel()));
        });

        await _hubConnection.StartAsync();
    }

    /// <summary>
    /// Each lifecycle handler publishes the connection's current State instead of using its
    /// argument; none awaits anything, so each completes synchronously.
    /// </summary>
    private async Task HubConnection_Reconnected(string arg)
    {
        WeakReferenceMessenger.Default.Send(new SignalrConnectionStateChanged(_hubConnection.State));
    }

    private async Task HubConnection_Reconnecting(Exception exception)
    {
        WeakReferenceMessenger.Default.Send(new SignalrConnectionStateChanged(_hubConnection.State));
    }

    private async Task HubConnection_Closed(Exception exception)
    {
        WeakReferenceMessenger.Default.Send(new SignalrConnectionStateChanged(_hubConnection.State));
    }
}
