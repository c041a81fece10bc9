/*
 * Formats a building identifier for a WPF binding using the identifier's own string form. Null
 * passes through as null, and any other value type yields DependencyProperty.UnsetValue.
 */
using System;
using System.Windows;
using System.Windows.Data;
using Torvevel.ParaMeter.Common;

namespace BelmeMex.Framework.Converters;

public class BuildingIdentifierStringConverter : IValueConverter
{
    public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
    {
        if(value is TorvevelBuildingIdentifier b)
        {
            return b.ToString();
        }

        if(value == null)
        {
            return null;
        }

        // UnsetValue tells WPF the converter produced no value, so the binding uses its fallback
        // value instead.
        return DependencyProperty.UnsetValue;
    }

    public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
    {
        throw new NotImplementedException();
    }

    public static readonly BuildingIdentifierStringConverter Instance = new();

} // class
