/*
 * Turns a boolean binding value into an inverted visibility, so true collapses the element and
 * false shows it. Conversion runs one way only.
 */
using System;
using System.Globalization;
using System.Windows;
using System.Windows.Data;

namespace ParaMeter.TV.Converters
{
    public class BooleanInverseVisibilityConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (value is bool theValue)
            {
                return theValue ? Visibility.Collapsed : Visibility.Visible;
            }

            // Anything that is not a bool, null included, throws here instead of falling back to a
            // default visibility.
            throw new ArgumentException("Invalid value type", nameof(value));
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }
}
