namespace Torvevel.Desktop.WPF.Models;

/// <summary>
/// The battery charge status, as the BatteryFlag of the Win32 SYSTEM_POWER_STATUS structure reports it.
/// </summary>
[Flags]
public enum BatteryFlag : byte
{
    /// <summary>
    /// The battery is not being charged and its capacity is between low and high.
    /// </summary>
    None = 0,
    High = 1,
    Low = 2,
    Critical = 4,
    Charging = 8,
    NoSystemBattery = 128,
    Unknown = 255,
}
