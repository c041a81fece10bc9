using System;
using System.Threading.Tasks;

namespace Torvevel.ParaMeter.API.Client
{
    /// <summary>
    /// Builder for ParaMeter API SignalR Client (for HMI applications)
    /// </summary>
    public class ParaMeterHmiSignalrClientBuilder
    {
        /// <summary>
        /// A single settings object is shared by the builder and every client it builds, so changes
        /// made after Build() affect those clients too.
        /// </summary>
        private ParaMeterHmiSignalrClientSettings _settings = new ParaMeterHmiSignalrClientSettings();

        /// <summary>
        /// Sets the JWT access token provider for authentication
        /// </summary>
        /// <param name="accessTokenProvider">Function that returns the current JWT access token</param>
        /// <returns>Builder instance for method chaining</returns>
        public ParaMeterHmiSignalrClientBuilder WithAccessTokenProvider(Func<IServiceProvider, Task<string?>> accessTokenProvider)
        {
            // The delegate gets the service provider passed to Build(), and returning null
            // supplies no token.
            _settings.AccessTokenProvider = accessTokenProvider;
            return this;
        }

        /// <summary>
        /// Sets the device ID provider for HMI connections (required)
        /// </summary>
        /// <param name="deviceIdProvider">Function that returns the device identifier</param>
        /// <returns>Builder instance for method chaining</returns>
        public ParaMeterHmiSignalrClientBuilder WithDeviceIdProvider(Func<IServiceProvider, Task<string?>> deviceIdProvider)
        {
            // Start() throws if this was never set, and Build() does not check it.
            _settings.DeviceIdProvider = deviceIdProvider;
            return this;
        }

        /// <summary>
        /// Sets the API endpoint for SignalR connections
        /// </summary>
        /// <param name="apiEndpoint">Base URI of the ParaMeter API server</param>
        /// <returns>Builder instance for method chaining</returns>
        public ParaMeterHmiSignalrClientBuilder WithApiEndpoint(string apiEndpoint)
        {
            // Start() appends "/hubs/hmi" straight onto this value, so a trailing slash yields a
            // double slash in the hub URL.
            _settings.ApiEndpoint = apiEndpoint;
            return this;
        }

        /// <summary>
        /// Sets the HMI type identifier (required).
        /// </summary>
        public ParaMeterHmiSignalrClientBuilder SetHmiType(string hmiType)
        {
            // An empty string counts as missing, and Start() throws for it.
            _settings.HmiType = hmiType;
            return this;
        }

        /// <summary>
        /// Configures the client settings using a configuration delegate
        /// </summary>
        /// <param name="configure">Configuration action that modifies the client settings</param>
        /// <returns>Builder instance for method chaining</returns>
        public ParaMeterHmiSignalrClientBuilder Configure(Action<ParaMeterHmiSignalrClientSettings> configure)
        {
            // This runs right away against the shared settings, so later With.../Set... calls
            // override anything it set, and the reverse.
            configure(_settings);
            return this;
        }

        /// <summary>
        /// Builds and returns the configured SignalR client instance
        /// </summary>
        /// <param name="services">Service provider for dependency injection</param>
        /// <returns>Configured ParaMeterHmiSignalrClient instance</returns>
        public ParaMeterHmiSignalrClient Build(IServiceProvider services)
        {
            // Nothing is validated here; the required settings are checked only when Start() is
            // called.
            return new ParaMeterHmiSignalrClient(_settings, services);
        }
    }
}
