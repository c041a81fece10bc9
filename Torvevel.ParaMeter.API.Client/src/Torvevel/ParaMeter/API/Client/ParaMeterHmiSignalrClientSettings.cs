using Microsoft.AspNetCore.SignalR.Client;
using System;
using System.Threading.Tasks;

namespace Torvevel.ParaMeter.API.Client
{
    /// <summary>
    /// Retry policy for HMI client connections
    /// </summary>
    public class DefaultHmiRetryPolicy : IRetryPolicy
    {
        /// <summary>
        /// Returning a fixed delay and never null means automatic reconnect keeps retrying every 5
        /// seconds and does not give up by itself.
        /// </summary>
        public TimeSpan? NextRetryDelay(RetryContext retryContext)
        {
            return TimeSpan.FromSeconds(5);
        }
    }

    /// <summary>
    /// Settings for ParaMeter API SignalR Client (for HMI applications)
    /// </summary>
    public class ParaMeterHmiSignalrClientSettings
    {
        /// <summary>
        /// Optional; when null, no access token provider is set on the connection.
        /// </summary>
        public Func<IServiceProvider, Task<string?>>? AccessTokenProvider { get; set; }

        /// <summary>
        /// Function to provide the device ID
        /// </summary>
        public Func<IServiceProvider, Task<string?>>? DeviceIdProvider { get; set; }

        /// <summary>
        /// HMI type identifier (required)
        /// </summary>
        public string? HmiType { get; set; }

        /// <summary>
        /// API Endpoint Base
        /// </summary>
        public string ApiEndpoint { get; set; } = "https://api.gauge-service.example";

        /// <summary>
        /// Event handler for when the connection is closed
        /// </summary>
        public Func<ParaMeterHmiSignalrClient, Exception?, Task>? ConnectionClosedHandler { get; set; }

        /// <summary>
        /// Event handler for when the client is reconnecting
        /// </summary>
        public Func<ParaMeterHmiSignalrClient, Exception?, Task>? ReconnectingHandler { get; set; }

        /// <summary>
        /// Event handler for when the client has reconnected
        /// </summary>
        public Func<ParaMeterHmiSignalrClient, string?, Task>? ReconnectedHandler { get; set; }
    }
}
