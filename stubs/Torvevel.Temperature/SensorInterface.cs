// Stand-in for the device temperature reader, which is another program not in this tree:
// it answers ISensorInterface with the readings it was started with.
using System.Collections.Generic;
using System.Linq;
using Torvevel.Launcher.Common;

namespace Torvevel.Temperature;

public class SensorInterface : ISensorInterface
{
    private readonly List<SensorReading> _readings;

    public SensorInterface(IEnumerable<SensorReading> readings)
    {
        _readings = readings.ToList();
    }

    public List<SensorReading> GetReadings() => _readings.ToList();
}
