/*
 * Registers typed HTTP clients and a server-event client in a dependency injection container.
 * AddParaMeterApi builds settings from the caller's delegate and creates one shared Refit settings
 * object with web JSON defaults plus custom converters, the redirect policy and an optional
 * authorization getter. It then registers every interface in this class's namespace as a Refit
 * client against the configured endpoint, and registers the chat client against its own endpoint.
 * AddParaMeterHmiEventsClient registers a singleton whose builder delegate runs lazily on first
 * resolution.
 */
using Microsoft.Extensions.DependencyInjection;
using Refit;
using Torvevel.ParaMeter.API.AI.Client;
using Torvevel.ParaMeter.API.Models;
using Torvevel.ParaMeter.Common.Attributes;
using Torvevel.ParaMeter.Common.Extensions;
using System;
using System.Linq;
using System.Net.Http;
using System.Reflection;
using System.Text.Json;

namespace Torvevel.ParaMeter.API.Client
{
    public static class ServiceCollectionExtensions
    {
        /// <summary>
        /// Registers the API Client
        /// </summary>
        /// <param name="services"></param>
        /// <param name="apiBuilder"></param>
        /// <param name="httpClientBuilder"></param>
        public static IServiceCollection AddParaMeterApi(this IServiceCollection services, Action<DashboardApiBuilder> apiBuilder = null, Action<IHttpClientBuilder> httpClientBuilder = null)
        {
            // A null delegate leaves the builder at its defaults before Build produces the
            // settings.
            DashboardApiBuilder dashboardBuilder = new DashboardApiBuilder();
            apiBuilder?.Invoke(dashboardBuilder);

            // The lambdas below capture these settings and read them when handlers and clients are
            // created, not at registration.
            var dashboardSettings = dashboardBuilder.Build();

            // Web defaults mean camelCase property names and case-insensitive reading.
            var options = new JsonSerializerOptions(JsonSerializerDefaults.Web);
            options.RegisterParaMeterApiJsonModelConverters();

            // One settings object serves every client registered below, including the chat client;
            // the authorization getter is set only when a header handler was configured, with its
            // task wrapped in a ValueTask for Refit.
            Refit.RefitSettings refitSettings = new Refit.RefitSettings
            {
                UrlParameterFormatter = new UrlParameterFormatter(),
                HttpMessageHandlerFactory = () => new HttpClientHandler()
                {
                    AllowAutoRedirect = dashboardSettings.Configuration.AllowAutoRedirect
                },
                AuthorizationHeaderValueGetter = dashboardSettings.AuthHeaderHandler is { } authHeaderHandler
                    ? (request, ct) => new ValueTask<string>(authHeaderHandler(request, ct)!)
                    : null,
                ContentSerializer = new MultipartFormDataContentSerializer(options),
            };

            // Only interfaces whose namespace equals this class's namespace exactly are picked up;
            // an interface in a sub-namespace, such as the chat client, is skipped and registered
            // separately below.
            var apiClientAssembly = typeof(ServiceCollectionExtensions).Assembly;
            var apiClientNamespace = typeof(ServiceCollectionExtensions).Namespace;

            foreach (var client in (from x in apiClientAssembly.GetTypes()
                                    where x.IsInterface
                                    && x.Namespace == (apiClientNamespace ?? "")
                                    select x))
            {
                // Each client gets its own named HttpClient, so its handlers run once per request.
                var builder = services.AddRefitClient(client, _ => refitSettings)
                                        .ConfigureHttpClient(x =>
                                        {
                                            // The endpoint string is parsed each time an
                                            // HttpClient is configured, so a malformed value
                                            // throws then, not at registration.
                                            x.BaseAddress = new Uri(dashboardSettings.Configuration.Endpoint);
                                        });

                foreach (var handler in dashboardSettings.MessageHandlers)
                {
                    // Each handler type must itself be registered in the container and be a
                    // DelegatingHandler, or resolution fails; handlers wrap each other in list
                    // order.
                    builder.AddHttpMessageHandler(svc => (DelegatingHandler)svc.GetRequiredService(handler));
                }

                // The caller's hook runs once for each discovered interface but not for the chat
                // client.
                httpClientBuilder?.Invoke(builder);
            }

            // The chat client shares the Refit settings but gets none of the message handlers, and
            // it uses its own base address.
            services.AddRefitClient<IParaMeterAIClient>(_ => refitSettings, "ParaMeterAIApi")
                                    .ConfigureHttpClient(x =>
                                    {
                                        x.BaseAddress = new Uri(dashboardSettings.Configuration.AIEndpoint);
                                    });

            return services;
        }

        /// <summary>
        /// Registers the ParaMeter HMI SignalR Client for handling server-side events
        /// </summary>
        public static IServiceCollection AddParaMeterHmiEventsClient(this IServiceCollection services, Action<ParaMeterHmiSignalrClientBuilder> builder)
        {
            // The builder delegate runs on first resolution, and the single instance is not
            // started here; callers must call Start before registering listeners.
            services.AddSingleton(sp =>
            {
                sp.ThrowIfNull(nameof(sp));
                var builderInstance = new ParaMeterHmiSignalrClientBuilder();
                builder(builderInstance);
                return builderInstance.Build(sp);
            });

            return services;
        }
    }

    /// <summary>
    /// These are compile-time constants, so callers in other assemblies keep the old values until
    /// they are recompiled.
    /// </summary>
    public static class CommonEndpoints
    {
        public const string Production = "https://gauge-service.example";
        public const string Staging = "https://dev.gauge-service.example";
        public const string Development = "https://localhost:39801";
    }
}
