/*
 * Keeps the current weather for display, filled by Refresh from the API's current-weather call.
 * State moves from "Loading" to null on success, or to "Error" on a failed response or exception.
 * The earlier readings stay in place when a refresh fails.
 */
using System.Threading.Tasks;
using CommunityToolkit.Mvvm.ComponentModel;
using Torvevel.ParaMeter.API.Clients;
using Torvevel.ParaMeter.API.Models;

#nullable disable

namespace ParaMeter.TV.Models
{
    public partial class WeatherModel : ObservableObject
    {
        private readonly IParaMeterClient _prodashAPI;

        [ObservableProperty]
        private double _temperature;

        [ObservableProperty]
        private double _feelsLike;

        [ObservableProperty]
        private double _windChill;

        [ObservableProperty]
        private WeatherIcon _weatherIcon;

        [ObservableProperty]
        private string _weatherText;

        [ObservableProperty]
        private string _state;

        public WeatherModel(IParaMeterClient prodashAPI)
        {
            _prodashAPI = prodashAPI;
        }
        
        public async Task Refresh()
        {
            State = "Loading";

            try
            {
                var weather = await _prodashAPI.GetCurrentWeather();
                // A response counts as good only when it has no error and does have content.
                // Otherwise the property reads below would use a missing payload.
                if (weather.Error == null && weather.Content != null)
                {
                    Temperature = weather.Content.Temperature;
                    WeatherIcon = weather.Content.WeatherIcon;
                    WeatherText = weather.Content.WeatherText;
                    FeelsLike = weather.Content.FeltTemperature;
                    WindChill = weather.Content.WindChill;
                    // State is cleared only after all five values are set, so anything keyed on
                    // State never reports loaded while the readings are half updated.
                    State = null;
                }
                else
                {
                    State = "Error";
                }
            }
            catch (System.Exception)
            {
                // Exceptions, for example from the network call, end in the error state instead of
                // faulting the awaited task.
                State = "Error";
            }
        }
    }
}
