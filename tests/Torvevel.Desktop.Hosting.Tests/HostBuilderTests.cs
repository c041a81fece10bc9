using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;

namespace Torvevel.Desktop.Hosting.Tests;

public class HostBuilderTests
{
    private record Marker(string? UpdateUrl);

    [Fact]
    public void ServicesSeeTheAppConfigurationWhateverTheOrderOfTheCalls()
    {
        // As 003 and 008 do: the services read the Velopack section that a later call adds.
        using var host = new TorvevelHostBuilder()
            .ConfigureServices((context, services) =>
                services.AddSingleton(new Marker(context.Configuration.GetSection("Velopack")["UpdateUrl"])))
            .ConfigureAppConfiguration((_, builder) =>
                builder.AddInMemoryCollection(new Dictionary<string, string?> { ["Velopack:UpdateUrl"] = "https://updates.test/app" }))
            .Build();

        Assert.Equal("https://updates.test/app", host.Services.GetRequiredService<Marker>().UpdateUrl);
        Assert.Equal("https://updates.test/app", host.Services.GetRequiredService<IConfiguration>()["Velopack:UpdateUrl"]);
    }
}
