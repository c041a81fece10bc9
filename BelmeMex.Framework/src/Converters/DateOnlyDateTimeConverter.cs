/*
 * Turns a DateOnly into midnight of that day for the picker, and a picked DateTime back into its
 * date part.
 */
using System;
using System.Windows.Data;

namespace BelmeMex.Framework.Converters;

/// <summary>
/// Lets a DatePicker (DateTime) edit a DateOnly value.
/// </summary>
public class DateOnlyDateTimeConverter : IValueConverter
{
    public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
    {
        return value is DateOnly d ? d.ToDateTime(TimeOnly.MinValue) : null;
    }

    public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
    {
        // A cleared picker gives DateOnly's default value, 1 January 0001, not null.
        return value is DateTime d ? DateOnly.FromDateTime(d) : new DateOnly();
    }

    public static readonly DateOnlyDateTimeConverter Instance = new();
} // class
