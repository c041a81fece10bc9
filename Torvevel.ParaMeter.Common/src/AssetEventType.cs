/*
 * Lists kinds of asset event; values are sparse, Unknown is -1, and two members carry display
 * descriptions.
 */
using System.ComponentModel;

namespace Torvevel.ParaMeter.Common;

public enum AssetEventType
{
	Unknown = -1,
	Created = 1,

	[Description("Vehicle Maintenance")]
	VehicleMaintenance = 100,

	[Description("Assignment Changed")]
	Assigned = 200,

	Navistream = 1000,
	Trip = 2000,
	MilEvent = 4000,
	BatteryEvent = 5000
}
