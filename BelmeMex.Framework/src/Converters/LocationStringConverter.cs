/*
 * Turns a location entry into display text, with the text chosen by the entry's concrete subtype.
 * A factory entry gives its station enum's name, and a named entry gives its name. A project entry
 * gives its building name, or its project name when there is none. An address entry gives its own
 * string. Values that are not location entries, including null, give
 * DependencyProperty.UnsetValue.
 */
using Torvevel.ParaMeter.API.Models;
using System;
using System.Windows;
using System.Windows.Data;
using Torvevel.ParaMeter.Common;

namespace BelmeMex.Framework.Converters;

public class LocationStringConverter : IValueConverter
{
    public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
    {
        if(value is LocationEntryModel l)
        {
            if(l is FactoryLocationEntryModel f)
            {
                return EnumHelper.GetName(f.Station);
            }
            else if(l is NamedLocationEntryModel n)
            {
                return n.Name;
            }
            else if(l is ProjectLocationEntryModel p)
            {
                // A building name takes priority over the project name whenever one is set.
                if (p.BuildingName is not null)
                {
                    return p.BuildingName.ToString();
                }
                else
                {
                    return p.ProjectName.ToString();
                }

            }
            else if( l is AddressLocationEntryModel a)
            {
                return a.ToString();
            }
            else
            {
                // Any other LocationEntryModel subtype makes Convert throw, so a new subtype needs
                // its own branch above.
                throw new NotImplementedException();
            }
        }

        return DependencyProperty.UnsetValue;
    }

    public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
    {
        throw new NotImplementedException();
    }

    public static readonly LocationStringConverter Instance = new();
} // class
