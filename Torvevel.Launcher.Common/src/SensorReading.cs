/*
 * A serializable sensor name-and-integer-value pair, and an interface for sources that return
 * lists of them.
 */
using System;
using System.Collections.Generic;

namespace Torvevel.Launcher.Common
{
    [Serializable]
    public struct SensorReading
    {
        public string Sensor { get; set; }
        public int Value { get; set; }
    }
    public interface ISensorInterface
    {
        List<SensorReading> GetReadings();
    }
}
