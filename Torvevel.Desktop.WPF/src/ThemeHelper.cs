using System.Windows;

namespace Torvevel.Desktop.WPF;

public static class ThemeHelper
{
    /// <summary>
    /// The key of the current <see cref="MeasurementStyle"/> in the application's resources; it
    /// marks the merged dictionary that holds the style's sizes.
    /// </summary>
    public const string MeasurementStyleKey = "Torvevel.MeasurementStyle";

    public const string FontSizeKey = "Torvevel.FontSize";
    public const string HeaderFontSizeKey = "Torvevel.HeaderFontSize";
    public const string ControlHeightKey = "Torvevel.ControlHeight";

    /// <summary>
    /// Replaces the measurement dictionary in the application's merged dictionaries with the one
    /// of <paramref name="style"/>; views read its sizes through DynamicResource.
    /// </summary>
    public static void SwitchMeasurementStyle(Application application, MeasurementStyle style)
    {
        var dictionaries = application.Resources.MergedDictionaries;
        var current = dictionaries.FirstOrDefault(d => d.Contains(MeasurementStyleKey));
        if (current is not null)
            dictionaries.Remove(current);

        bool large = style is MeasurementStyle.Large or MeasurementStyle.Hmi;
        dictionaries.Add(new ResourceDictionary
        {
            [MeasurementStyleKey] = style,
            [FontSizeKey] = large ? 20.0 : 14.0,
            [HeaderFontSizeKey] = large ? 28.0 : 20.0,
            [ControlHeightKey] = large ? 56.0 : 32.0,
        });
    }
}
