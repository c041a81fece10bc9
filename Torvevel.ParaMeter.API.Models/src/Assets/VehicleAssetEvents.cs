/*
 * Event subclasses for vehicle data: odometer readings, trip summaries with sampled data points,
 * Mil codes and status, and battery state.
 */
using System.Collections.Generic;
using Torvevel.ParaMeter.Common;
using Torvevel.ParaMeter.Common.Enums;

namespace Torvevel.ParaMeter.API.Models.Assets
{
	public class NavistreamEventModel : AssetEventModel
	{
		public decimal Odometer { get; set; }
	}

	public class TripEventModel : AssetEventModel
	{
		public string TripId { get; set; }

		public decimal? StartOdometer { get; set; }

		public TimeSpan? TripDuration { get; set; }

		public decimal? EndOdometer { get; set; }

		public decimal? Distance { get; set; }

		public TimeSpan? IdlingTime { get; set; }

		public decimal? MaxSpeed { get; set; }

		public decimal? AverageSpeed { get; set; }

		public DateTimeOffset EndTime { get; set; }

		public int? DrivingEvents { get; set; }

		/// <summary>
		/// Not initialised, so it stays null until assigned, unlike the inherited FileAttachments
		/// list, which starts empty.
		/// </summary>
		public List<TripDataModel> Updates { get; set; }
	}

	/// <summary>
	/// One sampled point within a trip. Its fields use double, while the trip summary uses decimal.
	/// </summary>
	public class TripDataModel
	{
		public double Speed { get; set; }

		public double Latitude { get; set; }

		public double Longitude { get; set; }

		public double FuelLevel { get; set; }
	}

	public class MilEventModel : AssetEventModel
	{
		public string[] Codes { get; set; }

		/// <summary>
		/// Nullable, so a missing on/off reading stays null instead of false.
		/// </summary>
		public bool? MilOn { get; set; }
	}

	public class BatteryEventModel : AssetEventModel
	{
		public BatteryState State { get; set; }
	}
}
