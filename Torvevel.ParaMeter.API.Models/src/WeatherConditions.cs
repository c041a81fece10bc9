/*
 * Holds one weather snapshot: the observation and refresh times, precipitation, a text description
 * with an icon, and the actual, felt and wind-chill temperatures.
 */
namespace Torvevel.ParaMeter.API.Models
{
    public class WeatherConditions
    {
		public DateTimeOffset LocalObservationTime { get; set; }
		public DateTimeOffset RefreshTime { get; set; }
        public bool HasPrecipitation { get; set; }
        public string PrecipitationType { get; set; }
        public string WeatherText { get; set; }
        public WeatherIcon WeatherIcon { get; set; }
		public double Temperature { get; set; }

        public double FeltTemperature { get; set; }
        public double WindChill { get; set; }

    }
}
