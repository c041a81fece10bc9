/*
 * Record pairing a sensor name with its integer temperature reading, sent when a sensor overheats.
 */
namespace Torvevel.Launcher.Messages;
public record DeviceOverheatMessage
{
    public DeviceOverheatMessage(string sensorName, int temperatureReading)
    {
        SensorName = sensorName;
        TemperatureReading = temperatureReading;
    }

    public string SensorName { get; set; }

    public int TemperatureReading { get; set; }
}
