using Microsoft.Extensions.DependencyInjection;
using Torvevel.ParaMeter.API.Client;

namespace BelmeMex.Framework.Tests;

public static class ParaMeterApi
{
    /// <summary>
    /// The API client as the programs register it, sending to the test's handler.
    /// </summary>
    public static IParaMeterClient Client(TestHttpHandler handler)
    {
        var services = new ServiceCollection();
        services.AddParaMeterApi(b => b.WithEndpoint("http://127.0.0.1:5999/"),
            http => http.ConfigurePrimaryHttpMessageHandler(() => handler));
        return services.BuildServiceProvider().GetRequiredService<IParaMeterClient>();
    }
}
