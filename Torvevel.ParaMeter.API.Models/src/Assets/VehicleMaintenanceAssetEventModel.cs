/*
 * An asset event that records the odometer reading and the date of maintenance.
 */
using System;

namespace Torvevel.ParaMeter.API.Models.Assets;

public class VehicleMaintenanceAssetEventModel : AssetEventModel
{
	public decimal OdometerReading { get; set; }

	public DateOnly MaintenanceDate { get; set; }
}
