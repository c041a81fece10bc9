/*
 * Maps a bool to a Modern icon kind for WPF bindings: true gives a checkmark and false a close
 * icon. Any other value, null included, throws ArgumentException, and converting back is not
 * supported. The static Instance lets XAML share one converter.
 */
using MahApps.Metro.IconPacks;
using System;
using System.Globalization;
using System.Windows.Data;

namespace BelmeMex.ClosedWall.Converters
{
    public class BooleanToIconConverter : IValueConverter
    {
        public static readonly BooleanToIconConverter Instance = new BooleanToIconConverter();

        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (value is bool b)
            {
                return (b)
                    ? PackIconModernKind.Checkmark
                    : PackIconModernKind.Close;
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
