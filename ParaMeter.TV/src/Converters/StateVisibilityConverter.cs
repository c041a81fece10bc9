/*
 * Shows an element only when the bound value equals the converter parameter and collapses it
 * otherwise. For example, a State of "Loading" matched against a ConverterParameter of "Loading"
 * gives Visible.
 */
using System;
using System.Globalization;
using System.Windows;
using System.Windows.Data;

namespace ParaMeter.TV.Converters
{
    public class StateVisibilityConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // object.Equals compares strings by content and treats two nulls as equal. A null
            // value with no parameter therefore shows the element.
            return object.Equals(value, parameter) ? Visibility.Visible : Visibility.Collapsed;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }
}
