/*
 * Registers one Refit client for each interface in this assembly's Clients namespace. The optional
 * builder callback fills an HmiApiBuilder, whose result sets the shared Refit settings, base
 * address, extra handlers and resilience; httpClientBuilder then runs last on each client's
 * builder.
 */
using Torvevel.ParaMeter.API;
using Torvevel.ParaMeter.API.Models;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Http.Resilience;
using Refit;
using System.Reflection;
using System.Text.Json;
using Microsoft.Extensions.Options;

namespace Torvevel.ParaMeter.HMI.API;

public static class ServiceCollectionExtensions
{
    public static IServiceCollection AddParaMeterHmi(this IServiceCollection services,
        Action<HmiApiBuilder>? apiBuilder = null, Action<IHttpClientBuilder>? httpClientBuilder = null)
    {
        HmiApiBuilder builder = new HmiApiBuilder();
        if (apiBuilder != null)
        {
            apiBuilder(builder);
        }

        var settings = builder.Build();

        // Web defaults give camelCase names and case-insensitive matching; the registered
        // converters are added on top, and these options serve every client.
        var opt = new JsonSerializerOptions(JsonSerializerDefaults.Web);
        opt.RegisterParaMeterApiJsonModelConverters();
        
        // The formatter sends enums by their EnumMember value and dates as yyyy-MM-dd. The
        // Authorization getter stays null unless a handler was given, and then wraps its Task in a
        // ValueTask.
        var refitSettings = new RefitSettings
        {
            UrlParameterFormatter = new UrlParameterFormatter(),
            HttpMessageHandlerFactory = () => new HttpClientHandler {AllowAutoRedirect = settings.Configuration.AllowAutoRedirect},
            AuthorizationHeaderValueGetter = settings.AuthHeaderHandler is { } authHeaderHandler
                ? (request, ct) => new ValueTask<string>(authHeaderHandler(request, ct))
                : null,
            ContentSerializer = new SystemTextJsonContentSerializer(opt),
        };

        var assembly = typeof(ServiceCollectionExtensions).Assembly;
        var apiNamespace = typeof(ServiceCollectionExtensions).Namespace;
        // The namespace test is exact, so an interface in a deeper namespace such as Clients.Sub
        // is skipped.
        foreach (var type in assembly
                     .GetTypes()
                     .Where(x =>
                         x.IsInterface &&
                         x.Namespace == apiNamespace + ".Clients"
                     )
                )
        {

            var refitBuilder = services.AddRefitClient(type, refitSettings)
                .ConfigureHttpClient(
                    c =>
                    {
                        // The Uri constructor throws if Endpoint is not an absolute address, which
                        // surfaces when a client is first created, not at registration.
                        c.BaseAddress = new Uri(settings.Configuration.Endpoint);
                    });

            // Handlers added through the builder join the pipeline in the order they were added;
            // each handler type must itself be registered in the container.
            foreach (var handler in settings.MessageHandlers)
            {
                refitBuilder.AddHttpMessageHandler(svc => (DelegatingHandler)svc.GetRequiredService(handler));
            }

            // Added after the builder's handlers, so it sits inside them: retries are re-sent from
            // here inward, and the earlier handlers see a single call.
            if (settings.Configuration.UseResilience)
            {
                if (settings.HttpStandardResilienceOptions != null)
                {
                    refitBuilder.AddStandardResilienceHandler(settings.HttpStandardResilienceOptions);
                }
                else
                {
                    refitBuilder.AddStandardResilienceHandler();
                }
            }

            if (httpClientBuilder != null)
            {
                httpClientBuilder(refitBuilder);
            }
        }

        return services;
    }
}
