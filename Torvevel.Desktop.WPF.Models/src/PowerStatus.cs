namespace Torvevel.Desktop.WPF.Models;

/// <summary>
/// Plain mutable holder with no validation: nothing here clamps BatteryChargePercent to 0–100 or
/// keeps OnAC consistent with BatteryState, so whoever fills it must supply coherent values.
/// </summary>
public class PowerStatus
{
    /// <summary>
    /// The percentage of maximum battery charge remaining. This member is an 
    /// integer value between 0 through 100.
    /// </summary>
    public int BatteryChargePercent { get; set; }
    
    /// <summary>
    /// Gets a value indicating whether the system power status is on AC or offline power.
    /// </summary>
    /// <value>
    /// <see langword="true" /> if the system power status is on AC or on UPS power;
    /// <see langword="false" /> if the system power status is offline; or 
    /// <see langword="null" /> if system power status cannot be determined.
    /// </value>
    public bool? OnAC { get; set; }
    
    /// <summary>
    /// The current status of battery charge
    /// </summary>
    public BatteryFlag BatteryState { get; set; }
    
    /// <summary>
    /// The time left on battery; zero when it is unknown or the system is on AC power.
    /// </summary>
    public TimeSpan RemainingBatteryTime { get; set; }
}
