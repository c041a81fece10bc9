/*
 * Checks that AddTorvevelVelopackUpdater binds VelopackUpdateOptions from the given section and
 * registers VelopackUpdateService as the IUpdateService. It also checks how that service behaves
 * when the app is not installed.
 */
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Options;
using Torvevel.Desktop.Updates;
using Torvevel.Desktop.Updates.Velopack;

namespace Torvevel.Desktop.Updates.Velopack.Tests;

public class VelopackRegistrationTests
{
    [Fact]
    public async Task OptionsAreBoundFromTheConfigurationSection()
    {
        var configuration = new ConfigurationBuilder()
            .AddInMemoryCollection(new Dictionary<string, string?> { ["Velopack:UpdateUrl"] = "https://updates.test/app" })
            .Build();

        using var provider = new ServiceCollection()
            .AddTorvevelVelopackUpdater(configuration.GetSection("Velopack"))
            .BuildServiceProvider();

        Assert.Equal("https://updates.test/app", provider.GetRequiredService<IOptions<VelopackUpdateOptions>>().Value.UpdateUrl);
        // Runs Velopack's startup hook before the update service is created, as an app would at
        // start.
        global::Velopack.VelopackApp.Build().Run();
        var updates = Assert.IsType<VelopackUpdateService>(provider.GetRequiredService<IUpdateService>());
        // Not installed: no update is offered and there is no current version.
        Assert.False((await updates.CheckForUpdates()).UpdateAvailable);
        Assert.Null(await updates.GetCurrentVersion());
    }
}
