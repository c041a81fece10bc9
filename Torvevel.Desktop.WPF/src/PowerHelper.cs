/*
 * Fills a struct laid out like the Win32 SYSTEM_POWER_STATUS through GetSystemPowerStatus and
 * converts it into the app's PowerStatus model.
 */
using System.Runtime.InteropServices;
using Torvevel.Desktop.WPF.Models;

namespace Torvevel.Desktop.WPF;

public static class PowerHelper
{
    /// <summary>
    /// The system's power status from Win32 GetSystemPowerStatus. An unknown charge is 255 (shown
    /// as "∞"), an unknown remaining time is zero.
    /// </summary>
    public static PowerStatus GetPowerStatus()
    {
        GetSystemPowerStatus(out SystemPowerStatus status);
        // ACLineStatus 0 and 1 map to false and true, and any other byte gives null. A negative
        // BatteryLifeTime becomes zero, and a value of 3600 becomes one hour.
        return new PowerStatus
        {
            OnAC = status.ACLineStatus switch { 0 => false, 1 => true, _ => null },
            BatteryChargePercent = status.BatteryLifePercent,
            BatteryState = (BatteryFlag)status.BatteryFlag,
            RemainingBatteryTime = status.BatteryLifeTime < 0 ? TimeSpan.Zero : TimeSpan.FromSeconds(status.BatteryLifeTime),
        };
    }

    /// <summary>
    /// Sequential layout keeps the field order and sizes of the native structure that the call
    /// fills in place.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    private struct SystemPowerStatus
    {
        public byte ACLineStatus;
        public byte BatteryFlag;
        public byte BatteryLifePercent;
        public byte SystemStatusFlag;
        public int BatteryLifeTime;
        public int BatteryFullLifeTime;
    }

    [DllImport("kernel32.dll")]
    [return: MarshalAs(UnmanagedType.Bool)]
    private static extern bool GetSystemPowerStatus(out SystemPowerStatus status);
}
