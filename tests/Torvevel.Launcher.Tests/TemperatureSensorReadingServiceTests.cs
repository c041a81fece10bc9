/*
 * Runs the Torvevel.Temperature program as a separate dotnet process, seeded with sensor readings,
 * and checks that TemperatureSensorReadingService publishes them as DeviceTemperatureMessage on
 * the default WeakReferenceMessenger. Serve blocks until the process writes its first output line,
 * so the service starts only after the server is listening. The test then kills the server and
 * launches a new one with a different reading. The new reading arriving shows that the service
 * reconnected.
 */
using System.Diagnostics;
using CommunityToolkit.Mvvm.Messaging;
using Microsoft.Extensions.Logging.Abstractions;
using Torvevel.Launcher.Messages;
using Torvevel.Launcher.Services;

namespace Torvevel.Launcher.Tests;

public class TemperatureSensorReadingServiceTests
{
    /// <summary>
    /// Starts the stand-in pipe server as its own process, and returns once it serves.
    /// </summary>
    private static Process Serve(params string[] readings)
    {
        // Standard output is redirected so Serve can wait for the readiness line. Standard input
        // is redirected so the test holds it and can close it at the end.
        var start = new ProcessStartInfo("dotnet") { RedirectStandardInput = true, RedirectStandardOutput = true };
        start.ArgumentList.Add(typeof(Torvevel.Temperature.Program).Assembly.Location);
        // Each reading, such as CPU=61, goes as its own command-line argument after the assembly
        // path.
        readings.ToList().ForEach(start.ArgumentList.Add);
        var server = Process.Start(start)!;
        // Blocks until the server prints its first line; the text itself is discarded.
        server.StandardOutput.ReadLine();
        return server;
    }

    [Fact]
    public async Task ReadsThePipeServerAndSendsTheReadingsAlsoAfterItRestarts()
    {
        var server = Serve("CPU=61", "GPU=72");
        // TrySetResult ignores later calls, so received keeps only the first message. restarted
        // completes only when a message whose first reading is 50 arrives.
        var received = new TaskCompletionSource<DeviceTemperatureMessage>();
        var restarted = new TaskCompletionSource();
        var recipient = new object();
        WeakReferenceMessenger.Default.Register<DeviceTemperatureMessage>(recipient, (_, m) =>
        {
            received.TrySetResult(m);
            if (m.Readings[0].Value == 50) restarted.TrySetResult();
        });
        var service = new TemperatureSensorReadingService(NullLogger<TemperatureSensorReadingService>.Instance);

        await service.StartAsync(CancellationToken.None);
        var message = await received.Task.WaitAsync(TimeSpan.FromSeconds(10));
        // The server breaks off and starts again: the readings go on.
        server.Kill();
        server.WaitForExit();
        // Only this second server sends 50, so its arrival proves that the service picked up the
        // new pipe.
        server = Serve("CPU=50");
        await restarted.Task.WaitAsync(TimeSpan.FromSeconds(15));
        await service.StopAsync(CancellationToken.None);
        server.StandardInput.Close();
        WeakReferenceMessenger.Default.UnregisterAll(recipient);

        // Only the first message is checked, in the same order as the arguments given to Serve.
        Assert.Equal([("CPU", 61), ("GPU", 72)], message.Readings.Select(r => (r.Sensor, r.Value)));
    }
}
