/*
 * Shows an element only when the bound project type is ClosedWall and collapses it for every other
 * project type. Conversion runs one way only.
 */
using System;
using System.Globalization;
using System.Windows;
using System.Windows.Data;
using Torvevel.ParaMeter.Common;

namespace ParaMeter.TV.Converters
{
    public class ClosedWallProjectVisibilityConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (value is ProjectType theValue)
            {
                return theValue == ProjectType.ClosedWall ? Visibility.Visible : Visibility.Collapsed;
            }

            // Values that are not a ProjectType, null included, return UnsetValue. The binding
            // then uses its FallbackValue, or the property default, instead of throwing.
            return DependencyProperty.UnsetValue;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }
}
