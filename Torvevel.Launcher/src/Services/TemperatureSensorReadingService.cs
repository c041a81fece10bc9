/*
 * Hosted background service that polls temperature sensors over a named pipe every two seconds
 * until the host stops. Each successful pass broadcasts all readings through the default
 * weak-reference messenger. When a reading exceeds 90, it also broadcasts an overheat message for
 * the first such sensor and shows a Windows toast. A failed read drops the pipe client, so the
 * next pass reconnects.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using CommunityToolkit.Mvvm.Messaging;
using Microsoft.Extensions.Hosting;
using Microsoft.Extensions.Logging;
using Microsoft.Toolkit.Uwp.Notifications;
using Torvevel.Launcher.Common;
using Torvevel.Launcher.Messages;
using ServiceWire.NamedPipes;

namespace Torvevel.Launcher.Services;
public class TemperatureSensorReadingService : BackgroundService
{
    private readonly ILogger<TemperatureSensorReadingService> _logger;
    private NpClient<ISensorInterface> _npClient;
    public TemperatureSensorReadingService(ILogger<TemperatureSensorReadingService> logger)
    {
        _logger = logger;
    }

    protected override Task ExecuteAsync(CancellationToken stoppingToken)
    {
        // Task.Run moves the synchronous pipe connect and read calls off the host's startup path,
        // so ExecuteAsync hands back its task immediately.
        return Task.Run(async () =>
        {
            try
            {
                _npClient = new NpClient<ISensorInterface>(new NpEndPoint("Torvevel.Temperature", 2500));
            }
            catch (Exception ex)
            {
                _logger?.LogError(ex, "Could not connect to Torvevel Temperature interface!");
                // If the first connection attempt throws, the loop never starts and no readings
                // are taken for the rest of the service's lifetime.
                return;
            }

            while (!stoppingToken.IsCancellationRequested)
            {
                List<SensorReading> readings;
                try
                {
                    // A client broken by a pipe server that stopped or restarted is dropped (closing
                    // it would write to the broken pipe) and a new one connects on a later pass.
                    _npClient ??= new NpClient<ISensorInterface>(new NpEndPoint("Torvevel.Temperature", 2500));
                    readings = _npClient.Proxy.GetReadings();
                }
                catch (Exception ex)
                {
                    _logger?.LogError(ex, "Could not read the Torvevel Temperature interface!");
                    // Clearing the client lets the ??= above build a fresh one after the
                    // two-second pause.
                    _npClient = null;
                    await Task.Delay(2000);
                    continue;
                }
                WeakReferenceMessenger.Default.Send(new DeviceTemperatureMessage(readings));

                // Picks the first reading above 90 in list order. For readings 85, 93 and 97 it is
                // the 93 sensor; with none above 90 it is null.
                SensorReading? overLimit = readings.Any(x => x.Value > 90) ? readings.FirstOrDefault(x => x.Value > 90) : null;
                if (overLimit is not null)
                {
                    WeakReferenceMessenger.Default.Send(new DeviceOverheatMessage(overLimit.Value.Sensor, overLimit.Value.Value));

                    new ToastContentBuilder()
                        .AddText("Your device is currently overheating.", Microsoft.Toolkit.Uwp.Notifications.AdaptiveTextStyle.Title)
                        .AddText($"The sensor {overLimit.Value.Sensor} is reading {overLimit.Value.Value}°c.")
                        .Show(toast =>
                        {
                            if (OperatingSystem.IsWindowsVersionAtLeast(10, 0, 18362))
                                toast.ExpiresOnReboot = true;
                            // Tag and Group identify the toast, so a later toast for the same
                            // sensor replaces the earlier one instead of stacking.
                            toast.Tag = overLimit.Value.Sensor;
                            toast.Group = "DeviceOverheat";
                        });
                }

                await Task.Delay(2000);
            }
            // Runs only after cancellation ends the loop, releasing whatever client is still open.
            _npClient?.Dispose();
        }, stoppingToken);
    }
}
