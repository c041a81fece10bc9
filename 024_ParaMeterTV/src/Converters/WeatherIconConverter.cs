using System;
using System.Globalization;
using System.Windows.Data;
using Torvevel.ParaMeter.API.Models;

namespace ParaMeter.TV.Converters
{
    /// <summary>
    /// Maps a weather condition to a packed SVG asset URI. Several conditions share one image, so
    /// the pictures are coarser than the conditions.
    /// </summary>
    internal class WeatherIconConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // Every icon not listed below, including any value added later, falls through to the
            // not-available image rather than leaving the area blank.
            if (value is WeatherIcon icon)
            {
                return icon switch
                {
                    WeatherIcon.ClearNight or WeatherIcon.MostlyClearNight => new Uri("pack://application:,,,/ParaMeter.TV;component/Assets/weticons/moon.svg"),
                    WeatherIcon.PartlyCloudyNight or WeatherIcon.IntermittentCloudsNight or WeatherIcon.MostlyCloudyNight => new Uri("pack://application:,,,/ParaMeter.TV;component/Assets/weticons/moonpartlycloudy.svg"),
                    WeatherIcon.HazySunshine or WeatherIcon.FogDay or WeatherIcon.FogNight => new Uri("pack://application:,,,/ParaMeter.TV;component/Assets/weticons/haze.svg"),
                    WeatherIcon.Sunny or WeatherIcon.MostlySunny or WeatherIcon.PartlyCloudyDay or WeatherIcon.IntermittentCloudsDay or WeatherIcon.Hot or WeatherIcon.Cold => new Uri("pack://application:,,,/ParaMeter.TV;component/Assets/weticons/sun.svg"),
                    WeatherIcon.MostlyCloudyDay => new Uri("pack://application:,,,/ParaMeter.TV;component/Assets/weticons/cloudsun.svg"),
                    WeatherIcon.Cloudy or WeatherIcon.Dreary => new Uri("pack://application:,,,/ParaMeter.TV;component/Assets/weticons/cloud.svg"),
                    WeatherIcon.Showers => new Uri("pack://application:,,,/ParaMeter.TV;component/Assets/weticons/lightrain.svg"),
                    WeatherIcon.Rain or WeatherIcon.ChanceOfShowers or WeatherIcon.MostlyCloudyShowers => new Uri("pack://application:,,,/ParaMeter.TV;component/Assets/weticons/rain.svg"),
                    WeatherIcon.Hail or WeatherIcon.ChanceOfSleet or WeatherIcon.FreezingRain => new Uri("pack://application:,,,/ParaMeter.TV;component/Assets/weticons/freezingrain.svg"),
                    WeatherIcon.Thunderstorms => new Uri("pack://application:,,,/ParaMeter.TV;component/Assets/weticons/thunder.svg"),
                    WeatherIcon.ChanceOfThunderstorm or WeatherIcon.SunnyThunderstorm => new Uri("pack://application:,,,/ParaMeter.TV;component/Assets/weticons/sunthunderstorm.svg"),
                    WeatherIcon.WindyDay => new Uri("pack://application:,,,/ParaMeter.TV;component/Assets/weticons/wind.svg"),
                    WeatherIcon.Snow or WeatherIcon.ChanceOfSnow => new Uri("pack://application:,,,/ParaMeter.TV;component/Assets/weticons/snow.svg"),
                    WeatherIcon.Flurries or WeatherIcon.LightSnow or WeatherIcon.ChanceOfLightSnow => new Uri("pack://application:,,,/ParaMeter.TV;component/Assets/weticons/lightsnow.svg"),
                    WeatherIcon.RainAndSnowMix => new Uri("pack://application:,,,/ParaMeter.TV;component/Assets/weticons/snowrain.svg"),
                    _ => new Uri("pack://application:,,,/ParaMeter.TV;component/Assets/weticons/notavailable.svg")
                };
            }
            // A null icon gives no image, so the weather area stays empty until the first
            // successful load. Any other type throws.
            if (value == null)
            {
                return null;
            }

            throw new ArgumentException();
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }
}
