// Stand-in for the device temperature reader: serves ISensorInterface on the pipe the launcher reads
// ("Torvevel.Temperature"). Readings come from the command line as Sensor=Value (°C), e.g. CPU=45 GPU=52.
using System;
using System.Collections.Generic;
using System.Linq;
using ServiceWire.NamedPipes;
using Torvevel.Launcher.Common;

namespace Torvevel.Temperature;

public static class Program
{
    public const string PipeName = "Torvevel.Temperature";

    public static void Main(string[] args)
    {
        var readings = args.Select(a => a.Split('=')).Select(p => new SensorReading { Sensor = p[0], Value = int.Parse(p[1]) }).ToList();

        using var host = Serve(readings);
        Console.WriteLine($"Serving {string.Join(", ", readings.Select(r => $"{r.Sensor}={r.Value}"))} on pipe {PipeName}. Press Enter to stop.");
        Console.ReadLine();
    }

    /// <summary>
    /// Opens the pipe host with the given readings; dispose it to stop serving.
    /// </summary>
    public static NpHost Serve(IEnumerable<SensorReading> readings)
    {
        var host = new NpHost(PipeName, null, null);
        host.AddService<ISensorInterface>(new SensorInterface(readings));
        host.Open();
        return host;
    }
}
