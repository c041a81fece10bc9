/*
 * A fleet asset preset to the Vehicle type that adds a device IMEI, odometer, CEL status and
 * codes, colour, and user and location assignment.
 */
using Torvevel.ParaMeter.Common;

namespace Torvevel.ParaMeter.API.Models.Assets
{
	public class VehicleAssetModel : FleetAssetModel, IUserAssignedAssetModel
	{
		public VehicleAssetModel()
		{
			AssetType = AssetType.Vehicle;
		}

		public string BouncieImei { get; set; }
		public decimal LastOdometer { get; set; }
		public bool CELOn { get; set; }
		public List<string> CELCodes { get; set; } = [];
		public string Color { get; set; }
		/// <summary>
		/// If never set, this holds default(DateTimeOffset), which is the minimum value.
		/// </summary>
		public DateTimeOffset LastInfoRefresh { get; set; }
		public SimpleUserModel AssignedUser { get; set; }
		public LocationEntryModel AssignedLocation { get; set; }
	}
}
