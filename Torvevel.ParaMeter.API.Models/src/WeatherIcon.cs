/*
 * Weather icon codes with explicit integer values, so stored or received numbers map straight to
 * names. None, at 0, is the default.
 */
namespace Torvevel.ParaMeter.API.Models
{
	public enum WeatherIcon
	{
		None = 0,
		Sunny = 1,
		MostlySunny = 2,
		PartlySunny = 3,
		IntermittentClouds = 4,
		HazySunshine = 5,
		MostlyCloudy = 6,
		Cloudy = 7,
		Dreary = 8,
		/// <summary>
		/// Values 9 and 10 have no member. Casting such a number still yields a value, but it has
		/// no name and Enum.IsDefined returns false.
		/// </summary>
		Fog = 11,
		Showers = 12,
		MostlyCloudyWShowers = 13,
		PartlySunnyWShowers = 14,
		Thunderstorms = 15,
		MostlyCloudyWThunderstorms = 16,
		PartlySunnyWThunderstorms = 17,
		Rain = 18,
		Flurries = 19,
		MostlyCloudyWFlurries =20,
		PartlySunnyWFlurries = 21,
		Snow = 22,
		MostlyCloudyWSnow = 23,
		Ice = 24,
		Sleet = 25,
		FreezingRain = 26,
		/// <summary>
		/// Values 27 and 28 are also unassigned.
		/// </summary>
		RainAndSnow = 29,
		Hot = 30,
		Cold = 31,
		Windy = 32,
		ClearMoon = 33,
		MostlyClearMoon = 34,
		PartlyCloudyMoon = 35,
		IntermittentCloudsMoon = 36,
		HazyMoonlight = 37,
		MostlyCloudyMoon = 38,
		PartlyCloudyWShowersMoon = 39,
		MostlyCloudyWShowersMoon = 40,
		PartlyCloudyWThunderstormsMoon = 41,
		MostlyCloudyWThunderstormsMoon = 42,
		MostlyCloudyWFlurriesMoon = 43,
		MostlyCloudyWSnowMoon = 44
	}
}
