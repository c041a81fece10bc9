using CommunityToolkit.Mvvm.Messaging;
using Microsoft.Extensions.Logging.Abstractions;
using Torvevel.Launcher.Common;
using Torvevel.Launcher.Messages;
using Torvevel.Launcher.Services;

namespace Torvevel.Launcher.Tests;

public class TemperatureSensorReadingServiceTests
{
    [Fact]
    public async Task ReadsThePipeServerAndSendsTheReadings()
    {
        using var server = Torvevel.Temperature.Program.Serve([new SensorReading { Sensor = "CPU", Value = 61 }, new SensorReading { Sensor = "GPU", Value = 72 }]);
        var received = new TaskCompletionSource<DeviceTemperatureMessage>();
        var recipient = new object();
        WeakReferenceMessenger.Default.Register<DeviceTemperatureMessage>(recipient, (_, m) => received.TrySetResult(m));
        var service = new TemperatureSensorReadingService(NullLogger<TemperatureSensorReadingService>.Instance);

        await service.StartAsync(CancellationToken.None);
        var message = await received.Task.WaitAsync(TimeSpan.FromSeconds(10));
        await service.StopAsync(CancellationToken.None);
        WeakReferenceMessenger.Default.UnregisterAll(recipient);

        Assert.Equal([("CPU", 61), ("GPU", 72)], message.Readings.Select(r => (r.Sensor, r.Value)));
    }
}
