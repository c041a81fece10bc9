using Microsoft.AspNetCore.SignalR.Client;
using Torvevel.ParaMeter.API.Models;
using Torvevel.ParaMeter.Common;
using System;
using System.Diagnostics.CodeAnalysis;
using System.Threading.Tasks;

namespace Torvevel.ParaMeter.API.Client
{
    /// <summary>
    /// SignalR client for ParaMeter HMI applications to receive Server->Client events
    /// </summary>
    public class ParaMeterHmiSignalrClient : IAsyncDisposable
    {
        private HubConnection? _hubConnection;
        private ParaMeterHmiSignalrClientSettings _settings;
        private IServiceProvider _serviceProvider;

        /// <summary>
        /// Determines whether the current SignalR connection is established and active.
        /// </summary>
        /// <remarks>This property provides a quick way to check the connection state without directly interacting with the underlying connection object. Use this property to verify connectivity before attempting operations that require an active connection.</remarks>
        public bool SignalRConnected => _hubConnection != null && _hubConnection.State == HubConnectionState.Connected;

        /// <summary>
        /// Current state of the SignalR connection
        /// </summary>
        public HubConnectionState State => _hubConnection?.State ?? HubConnectionState.Disconnected;

        internal ParaMeterHmiSignalrClient(ParaMeterHmiSignalrClientSettings settings, IServiceProvider serviceProvider)
        {
            _settings = settings;
            _serviceProvider = serviceProvider;
        }

        /// <summary>
        /// Start the SignalR connection manually
        /// </summary>
        public async Task Start()
        {
            // start if not already existing
            if (_hubConnection != null)
            {
                // Reusing a connection that was stopped or dropped skips setup, so the handlers
                // and headers made on the first call stay in place.
                if (_hubConnection.State == HubConnectionState.Disconnected)
                {
                    await _hubConnection.StartAsync();
                }
                // Any non-disconnected state (connecting, connected, reconnecting) returns without
                // waiting for the connection to come up.
                return;
            }

            // DeviceIdProvider is required (throws if not set)
            if (_settings.DeviceIdProvider == null)
            {
                // This check runs only when the connection is first built; later calls take the
                // early return above.
                throw new InvalidOperationException("DeviceIdProvider must be set before starting the client.");
            }

            if (string.IsNullOrEmpty(_settings.HmiType))
            {
                throw new InvalidOperationException("HmiType must be set before starting the client. Methods are filtered on the server and require this.");
            }

            // The device id is read once, here, and fixed into the headers; reconnects send the
            // same value until Stop() clears the connection.
            var deviceId = await _settings.DeviceIdProvider(_serviceProvider);

            _hubConnection = new HubConnectionBuilder()
                .WithUrl($"{_settings.ApiEndpoint}/hubs/hmi", options =>
                {
                    // The token delegate runs on every connect and reconnect, so a provider that
                    // refreshes tokens is picked up without rebuilding.
                    options.AccessTokenProvider = _settings.AccessTokenProvider == null ? null : () => _settings.AccessTokenProvider(_serviceProvider);
                    options.Headers.Add("X-Device-Id", deviceId);
                    options.Headers.Add("X-HMI-Type", _settings.HmiType);
                })
                .WithAutomaticReconnect(new DefaultHmiRetryPolicy())
                .Build();

            // The settings handlers are read when each event fires, not when it is wired, so
            // changing them on the settings object later takes effect.
            _hubConnection.Closed += async (e) =>
            {
                await (_settings.ConnectionClosedHandler?.Invoke(this, e) ?? Task.CompletedTask);
            };

            _hubConnection.Reconnecting += async (e) =>
            {
                await (_settings.ReconnectingHandler?.Invoke(this, e) ?? Task.CompletedTask);
            };

            _hubConnection.Reconnected += async (e) =>
            {
                await (_settings.ReconnectedHandler?.Invoke(this, e) ?? Task.CompletedTask);
            };

            await _hubConnection.StartAsync();
        }

        /// <summary>
        /// Tells the compiler that _hubConnection is non-null after this call returns.
        /// </summary>
        [MemberNotNull(nameof(_hubConnection))]

        private void ThrowIfNotStarted()
        {
            if (_hubConnection == null)
            {
                throw new InvalidOperationException("SignalR client has not been started. Call Start() first.");
            }
        }

        #region Registration Methods

        /// <summary>
        /// Registers a handler for a specific event type
        /// </summary>
        /// <typeparam name="T">Expected type of the event data</typeparam>
        /// <param name="type">Type of event to listen for</param>
        /// <param name="handler">Handler to invoke when event is received</param>
        public void RegisterListener<T>(ServerSideEventType type, Action<T> handler)
        {
            ThrowIfNotStarted();
            // Listeners can only be added after Start(); calling this beforehand throws instead of
            // queuing the handler.
            _hubConnection!.On(type.GetMemberValueRequired(), handler);
        }

        /// <summary>
        /// Unregisters all handlers for a specific event type
        /// </summary>
        public void UnregisterAllListenersFor(ServerSideEventType type)
        {
            ThrowIfNotStarted();
            // This removes every handler for the event name, including ones registered through the
            // helper methods.
            _hubConnection!.Remove(type.GetMemberValueRequired());
        }

        #endregion

        #region Helper Methods

        /// <summary>
        /// Registers a handler for unit updated events
        /// </summary>
        /// <param name="handler">Handler that receives the unit ID</param>
        public void RegisterUnitUpdatedListener(Action<string> handler)
            => RegisterListener(ServerSideEventType.UnitUpdated, handler);

        /// <summary>
        /// Registers a handler for outfeed status changed events
        /// </summary>
        /// <param name="handler">Handler that receives the outfeed status</param>
        public void RegisterOutfeedStatusChangedListener(Action<OutfeedStatusModel> handler)
            => RegisterListener(ServerSideEventType.OutfeedUpdated, handler);

        #endregion

        public async Task Stop()
        {
            if (_hubConnection != null)
            {
                // The connection is stopped, then disposed, then nulled, so a later Start() builds
                // a fresh connection and reruns the provider and settings checks.
                await _hubConnection.StopAsync();
                await _hubConnection.DisposeAsync();
                _hubConnection = null;
            }
        }

        /// <summary>
        /// Disposing the client only stops it; the instance can still be started again afterwards.
        /// </summary>
        public async ValueTask DisposeAsync()
        {
            await Stop();
        }
    }
}
