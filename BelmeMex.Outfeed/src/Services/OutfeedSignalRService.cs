/*
 * Hosted service that owns one SignalR hub connection to the outfeed endpoint and relays it to the
 * UI through WeakReferenceMessenger. Each connection lifecycle event becomes a
 * SignalrConnectionStateChanged carrying the connection's current state, and each
 * line-status-changed hub message becomes a LineStatusUpdated. StartAsync builds and starts the
 * connection on its first call; StopAsync stops and disposes it.
 */
using CommunityToolkit.Mvvm.Messaging;
using Microsoft.AspNetCore.SignalR.Client;
using Microsoft.Extensions.DependencyInjection;
using BelmeMex.Common.Messages;
using BelmeMex.Common.Services;
using BelmeMex.Framework;
using BelmeMex.Outfeed;
using BelmeMex.Outfeed.Messages;
using Torvevel.ParaMeter.API.Models;
using System;
using System.Threading;
using System.Threading.Tasks;

namespace BelmeMex.Outfeed.Services
{
    public class OutfeedSignalRService : Microsoft.Extensions.Hosting.IHostedService 
    {
        HubConnection? _hubConnection;

        /// <summary>
        /// False before the first start and in any state other than Connected, such as
        /// Reconnecting.
        /// </summary>
        public bool SignalRConnected => _hubConnection != null && _hubConnection.State == HubConnectionState.Connected;

        async Task HubConnection_Reconnected(string arg)
        {
            WeakReferenceMessenger.Default.Send(new SignalrConnectionStateChanged(_hubConnection.State));
        }

        async Task HubConnection_Reconnecting(Exception exception)
        {
            WeakReferenceMessenger.Default.Send(new SignalrConnectionStateChanged(_hubConnection.State));
        }

        async Task HubConnection_Closed(Exception exception)
        {
            WeakReferenceMessenger.Default.Send(new SignalrConnectionStateChanged(_hubConnection.State));
        }

        
        public async Task StartAsync(CancellationToken cancellationToken)
        {
            // On a later start the existing connection is reused: it is restarted only when
            // Disconnected, and the event handlers are not registered again.
            if (_hubConnection != null)
            {
                if (_hubConnection.State == HubConnectionState.Disconnected)
                {
                    await _hubConnection.StartAsync();
                }
                return;
            }


            // The hub URL is the API endpoint plus /outfeed, authenticated with the shared access
            // token; reconnects follow FrameworkSignalRRetryPolicy and are reported through the
            // events registered next.
            _hubConnection = new HubConnectionBuilder()
                    .WithUrl($"{Program.API_ENDPOINT}/outfeed", options => options.AccessTokenProvider = AuthHandlerService.GetAccessToken)
                    .WithAutomaticReconnect(new FrameworkSignalRRetryPolicy())
                    // Line status arrives as the API sends it: enums by name, events as their own types.
                    .AddJsonProtocol(o => o.PayloadSerializerOptions.RegisterParaMeterApiJsonModelConverters())
                    .Build();

            _hubConnection.Closed += HubConnection_Closed;
            _hubConnection.Reconnecting += HubConnection_Reconnecting ;
            _hubConnection.Reconnected += HubConnection_Reconnected;


            // Registered before StartAsync so the handler is in place when the first status
            // arrives.
            _hubConnection.On<OutfeedStatusModel>("line-status-changed", (lineStatus) =>
            {
                WeakReferenceMessenger.Default.Send(new LineStatusUpdated(lineStatus));
            });

            await _hubConnection.StartAsync();

        }
        public async Task StopAsync(CancellationToken cancellationToken)
        {
            await _hubConnection.StopAsync();
            await _hubConnection.DisposeAsync();
        }
    }
}
