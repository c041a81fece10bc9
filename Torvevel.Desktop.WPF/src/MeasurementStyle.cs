namespace Torvevel.Desktop.WPF;

/// <summary>
/// The sizes and units a program shows, chosen at startup through
/// <see cref="ThemeHelper.SwitchMeasurementStyle"/>.
/// </summary>
public enum MeasurementStyle
{
    /// <summary>
    /// Desktop sizes.
    /// </summary>
    Normal,

    /// <summary>
    /// Touch-screen sizes.
    /// </summary>
    Large,

    /// <summary>
    /// Metric units, desktop sizes.
    /// </summary>
    Metric,

    /// <summary>
    /// Imperial units, desktop sizes.
    /// </summary>
    Imperial,

    /// <summary>
    /// An HMI station: touch-screen sizes.
    /// </summary>
    Hmi,

    /// <summary>
    /// A station that is not an HMI: desktop sizes.
    /// </summary>
    Mim,
}
