/*
 * Message wrapping the full list of sensor readings taken in one polling pass.
 */
using System.Collections.Generic;
using Torvevel.Launcher.Common;

namespace Torvevel.Launcher.Messages;
internal class DeviceTemperatureMessage
{
    public DeviceTemperatureMessage(List<SensorReading> readings)
    {
        Readings = readings;
    }

    public List<SensorReading> Readings { get; init; }
}
