/*
 * Turns a PanelEventType into a readable label for WPF bindings, and a null value into an empty
 * string. Any other value type throws ArgumentException, and ConvertBack is not supported. The
 * static Instance lets XAML share one converter.
 */
using ProductionDashboard.API.Core.Models;
using System;
using System.Globalization;
using System.Windows.Data;

namespace BelmeMex.ClosedWall.Converters
{
    /// <summary>
    /// The attribute records the PanelEventType-to-string direction for design tools; it does not
    /// check types at run time.
    /// </summary>
    [ValueConversion(typeof(PanelEventType), typeof(string))]
    public class ClosedWallPanelEventTypeStringConverter : IValueConverter
    {
        public static readonly ClosedWallPanelEventTypeStringConverter Instance = new ClosedWallPanelEventTypeStringConverter();

        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (value is PanelEventType type)
            {
                // Each arm spells the member name as separate words, e.g. WindowPrepCompleted
                // gives "Window Prep Completed".
                string eventTypeString = type switch
                {
                    PanelEventType.AirtightCompleted => "Airtight Completed",
                    PanelEventType.CelluloseCompleted => "Cellulose Completed",
                    PanelEventType.ClosedWallCompleted => "Closed Wall Completed",
                    PanelEventType.FlashingCompleted => "Flashing Completed",
                    PanelEventType.SheathingCompleted => "Sheathing Completed",
                    PanelEventType.SidingCompleted => "Siding Completed",
                    PanelEventType.WindowPrepCompleted => "Window Prep Completed",
                    PanelEventType.WindowsCompleted => "Windows Completed",
                };
                return eventTypeString;
            }
            else if (value == null)
            {
                // Null is accepted so that a binding to an unset event shows a blank label instead
                // of throwing.
                return string.Empty;
            }
            else
            {
                throw new ArgumentException(null, nameof(value));
            }
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }
}
