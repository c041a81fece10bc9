/*
 * Registers the ParaMeter Refit clients with dependency injection, or builds a single one without
 * it. Both paths run the caller's DashboardApiBuilder callback on a new builder and take a
 * snapshot of it with Build. They then create RefitSettings carrying the custom URL formatter, a
 * handler that honours AllowAutoRedirect, the optional token callback, and System.Text.Json with
 * web defaults plus the library's model converters. The DI path finds every client interface by
 * reflection and gives each the endpoint, custom handlers, resilience and the caller's
 * IHttpClientBuilder hook.
 */
using System;
using System.Linq;
using System.Net.Http;
using System.Reflection;
using System.Text.Json;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Http.Resilience;
using Microsoft.Extensions.Options;
using Torvevel.ParaMeter.API.Clients;
using Torvevel.ParaMeter.API.Models;
using Refit;

namespace Torvevel.ParaMeter.API
{
    /// <summary>
    /// Location for ServiceCollection Registration.
    /// </summary>
    public static class ServiceCollectionExtensions
    {
        /// <summary>
        /// Fallback method to allow users to create the client without using service collections.
        /// </summary>
        [Obsolete("Please use service collections.")]
        public static IParaMeterClient CreateClient(Action<DashboardApiBuilder>? apiBuilder = default,
            Action<IHttpClientBuilder>? httpClientBuilder = default)
        {
            var dashboardApiBuilder = new DashboardApiBuilder();

            apiBuilder?.Invoke(dashboardApiBuilder);

            var settings = dashboardApiBuilder.Build();

            var jsonSerializerOptions = new JsonSerializerOptions(JsonSerializerDefaults.Web);
            jsonSerializerOptions.RegisterParaMeterApiJsonModelConverters();

            var refitSettings = new RefitSettings()
            {
                UrlParameterFormatter = new UrlParameterFormatter(),
                HttpMessageHandlerFactory =
                    () => new HttpClientHandler() { AllowAutoRedirect = settings.Configuration.AllowAutoRedirect },
                AuthorizationHeaderValueGetter = settings.AuthHeaderHandler is { } authHeaderHandler
                    ? (request, ct) => new ValueTask<string>(authHeaderHandler(request, ct)!)
                    : null,
                ContentSerializer = new SystemTextJsonContentSerializer(jsonSerializerOptions)
            };

            // Creates the client directly against Configuration.Endpoint, which is
            // CommonEndpoints.Production unless the builder changed it.
            return RestService.For<IParaMeterClient>(settings.Configuration.Endpoint, refitSettings);
        }

        /// <summary>
        /// Adds the API clients and all the required services to execute the API.
        /// </summary>
        public static IServiceCollection AddParaMeterApi(this IServiceCollection services,
            Action<DashboardApiBuilder>? apiBuilder = default, Action<IHttpClientBuilder>? httpClientBuilder = default)
        {
            var dashboardApiBuilder = new DashboardApiBuilder();

            apiBuilder?.Invoke(dashboardApiBuilder);

            var settings = dashboardApiBuilder.Build();

            var jsonSerializerOptions = new JsonSerializerOptions(JsonSerializerDefaults.Web);
            jsonSerializerOptions.RegisterParaMeterApiJsonModelConverters();

            // Without an auth handler the getter stays null; with one, its Task<string?> is
            // wrapped as the ValueTask<string> that Refit expects.
            var refitSettings = new RefitSettings()
            {
                UrlParameterFormatter = new UrlParameterFormatter(),
                HttpMessageHandlerFactory =
                    () => new HttpClientHandler() { AllowAutoRedirect = settings.Configuration.AllowAutoRedirect },
                AuthorizationHeaderValueGetter = settings.AuthHeaderHandler is { } authHeaderHandler
                    ? (request, ct) => new ValueTask<string>(authHeaderHandler(request, ct)!)
                    : null,
                ContentSerializer = new SystemTextJsonContentSerializer(jsonSerializerOptions)
            };

            var assembly = typeof(ServiceCollectionExtensions)
                .Assembly;

            var namespaceName = typeof(ServiceCollectionExtensions)
                .Namespace;

            // The namespace match is exact: interfaces directly in Torvevel.ParaMeter.API.Clients
            // are registered, while one in a deeper namespace such as Clients.Internal, or any
            // non-interface type, is skipped.
            var clients = assembly.GetTypes()
                .Where(x => x.IsInterface && x.Namespace == $"{namespaceName}.Clients");

            foreach (var client in clients)
            {
                // All clients share one RefitSettings instance; each gets its own named HttpClient,
                // so its handlers run once per request.
                var clientBuilder = services.AddRefitClient(client, _ => refitSettings).ConfigureHttpClient(x =>
                    {
                        // Runs whenever the factory configures a client; the Uri constructor
                        // throws there if Endpoint is not an absolute URI.
                        x.BaseAddress = new Uri(settings.Configuration.Endpoint);
                    });
                foreach (var handler in settings.MessageHandlers)
                {
                    // Each handler type is resolved from the container, so it must be registered
                    // there or GetRequiredService throws. Handlers are added in builder order and
                    // before the resilience handler, so they sit outside it in the pipeline.
                    clientBuilder.AddHttpMessageHandler(svc => (DelegatingHandler)svc.GetRequiredService(handler));
                }

                // UseResilience defaults to true. A WithResilience callback takes effect only
                // while it stays true; without a callback the standard handler uses its default
                // options.
                if (settings.Configuration.UseResilience)
                {
                    if (settings.HttpStandardResilienceOptions != null)
                    {
                        clientBuilder.AddStandardResilienceHandler(settings.HttpStandardResilienceOptions);
                    }
                    else
                    {
                        clientBuilder.AddStandardResilienceHandler();
                    }
                }

                if (httpClientBuilder != null)
                {
                    // Invoked once per discovered client after the built-in handlers, so any
                    // handler it adds sits inside them in the pipeline.
                    httpClientBuilder(clientBuilder);
                }
            }

            return services;
        }

    }
}
