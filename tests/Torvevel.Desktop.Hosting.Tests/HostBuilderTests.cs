using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Hosting;

namespace Torvevel.Desktop.Hosting.Tests;

public class HostBuilderTests
{
    private record Marker(string? UpdateUrl);

    [Fact]
    public void ServicesSeeTheAppConfigurationWhateverTheOrderOfTheCalls()
    {
        // As the Launcher and HandBuild do: the services read the Velopack section that a later call adds.
        using var host = new TorvevelHostBuilder()
            .ConfigureServices((context, services) =>
                services.AddSingleton(new Marker(context.Configuration.GetSection("Velopack")["UpdateUrl"])))
            .ConfigureAppConfiguration((_, builder) =>
                builder.AddInMemoryCollection(new Dictionary<string, string?> { ["Velopack:UpdateUrl"] = "https://updates.test/app" }))
            .Build();

        Assert.Equal("https://updates.test/app", host.Services.GetRequiredService<Marker>().UpdateUrl);
        Assert.Equal("https://updates.test/app", host.Services.GetRequiredService<IConfiguration>()["Velopack:UpdateUrl"]);
    }

    private class SlowStopService : IHostedService
    {
        public Task StartAsync(CancellationToken cancellationToken) => Task.CompletedTask;

        // Its continuation goes to the caller's context, as the Outfeed's SignalR service's does.
        public async Task StopAsync(CancellationToken cancellationToken) => await Task.Delay(50);
    }

    // A dispatcher that has shut down: what is posted to it never runs.
    private class ShutDownDispatcherContext : SynchronizationContext
    {
        public override void Post(SendOrPostCallback d, object? state)
        {
        }
    }

    [Fact]
    public void AStopStartedOnTheUiThreadAtExitStillCompletes()
    {
        using var host = new TorvevelHostBuilder()
            .ConfigureServices((_, services) => services.AddHostedService<SlowStopService>())
            .Build();
        host.StartAsync().GetAwaiter().GetResult();

        // As OnExit does, then Run after the dispatcher is gone.
        var previous = SynchronizationContext.Current;
        SynchronizationContext.SetSynchronizationContext(new ShutDownDispatcherContext());
        _ = host.StopAsync();
        SynchronizationContext.SetSynchronizationContext(previous);

        Assert.True(host.StopAsync().Wait(TimeSpan.FromSeconds(10)));
    }
}
