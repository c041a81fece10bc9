/*
 * Supplies image sources from weather conditions. A WeatherIcon value picks one pack URI under the
 * weticons asset folder, null passes through unchanged, and a value of any other type throws. The
 * converter only builds the Uri and does not load the image or check that it exists. Whatever
 * image property the binding targets resolves the resource. As with the other converters, it
 * converts one way only.
 */
using System;
using System.Globalization;
using System.Windows.Data;
using Torvevel.ParaMeter.API.Models;

namespace ParaMeter.TV.Converters
{
    /// <summary>
    /// Maps a weather condition to a packed PNG asset URI. Several conditions share one image, so
    /// the pictures are coarser than the conditions.
    /// </summary>
    internal class WeatherIconConverter : IValueConverter
    {
        /// <summary>
        /// The pack URIs name a resource compiled into the ParaMeter.TV assembly. A renamed or
        /// moved PNG in Assets/weticons must also be changed in its matching arm.
        /// </summary>
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (value is WeatherIcon icon)
            {
                // Each arm groups the conditions that share one picture. For example, Hot and Cold
                // fall in the sunny arm and give sun.png, and MostlyCloudy gives cloudsun.png
                // while Cloudy gives cloud.png. Any WeatherIcon value that no arm names drops to
                // the notavailable image rather than failing.
                return icon switch
                {
                    WeatherIcon.ClearMoon or WeatherIcon.MostlyClearMoon => new Uri("pack://application:,,,/ParaMeter.TV;component/Assets/weticons/moon.png"),
                    WeatherIcon.PartlyCloudyMoon or WeatherIcon.IntermittentCloudsMoon or WeatherIcon.MostlyCloudyMoon => new Uri("pack://application:,,,/ParaMeter.TV;component/Assets/weticons/moonpartlycloudy.png"),
                    WeatherIcon.HazySunshine or WeatherIcon.Fog or WeatherIcon.HazyMoonlight => new Uri("pack://application:,,,/ParaMeter.TV;component/Assets/weticons/haze.png"),
                    WeatherIcon.Sunny or WeatherIcon.MostlySunny or WeatherIcon.PartlySunny or WeatherIcon.IntermittentClouds or WeatherIcon.Hot or WeatherIcon.Cold => new Uri("pack://application:,,,/ParaMeter.TV;component/Assets/weticons/sun.png"),
                    WeatherIcon.MostlyCloudy => new Uri("pack://application:,,,/ParaMeter.TV;component/Assets/weticons/cloudsun.png"),
                    WeatherIcon.Cloudy or WeatherIcon.Dreary => new Uri("pack://application:,,,/ParaMeter.TV;component/Assets/weticons/cloud.png"),
                    WeatherIcon.Showers => new Uri("pack://application:,,,/ParaMeter.TV;component/Assets/weticons/lightrain.png"),
                    WeatherIcon.Rain or WeatherIcon.PartlySunnyWShowers or WeatherIcon.MostlyCloudyWShowers => new Uri("pack://application:,,,/ParaMeter.TV;component/Assets/weticons/rain.png"),
                    WeatherIcon.Ice or WeatherIcon.Sleet or WeatherIcon.FreezingRain => new Uri("pack://application:,,,/ParaMeter.TV;component/Assets/weticons/freezingrain.png"),
                    WeatherIcon.Thunderstorms => new Uri("pack://application:,,,/ParaMeter.TV;component/Assets/weticons/thunder.png"),
                    WeatherIcon.MostlyCloudyWThunderstorms or WeatherIcon.PartlySunnyWThunderstorms => new Uri("pack://application:,,,/ParaMeter.TV;component/Assets/weticons/sunthunderstorm.png"),
                    WeatherIcon.Windy => new Uri("pack://application:,,,/ParaMeter.TV;component/Assets/weticons/wind.png"),
                    WeatherIcon.Snow or WeatherIcon.MostlyCloudyWSnow => new Uri("pack://application:,,,/ParaMeter.TV;component/Assets/weticons/snow.png"),
                    WeatherIcon.Flurries or WeatherIcon.MostlyCloudyWFlurries or WeatherIcon.PartlySunnyWFlurries => new Uri("pack://application:,,,/ParaMeter.TV;component/Assets/weticons/lightsnow.png"),
                    WeatherIcon.RainAndSnow => new Uri("pack://application:,,,/ParaMeter.TV;component/Assets/weticons/snowrain.png"),
                    _ => new Uri("pack://application:,,,/ParaMeter.TV;component/Assets/weticons/notavailable.png")
                };
            }
            // A null value returns null, so an image bound before any weather has arrived shows
            // nothing instead of raising an error.
            if (value == null)
            {
                return null;
            }

            // Any non-null value that is not a WeatherIcon throws.
            throw new ArgumentException();
        }

        /// <summary>
        /// Images cannot be turned back into conditions, so only one-way bindings are supported.
        /// </summary>
        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }
}
