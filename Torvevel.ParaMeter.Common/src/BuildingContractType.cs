/*
 * Flags of building contract type; powers of two combine, e.g. OpenWall | Truss is 5, and Unknown
 * means none.
 */
using System.ComponentModel;

namespace Torvevel.ParaMeter.Common;

[Flags]
public enum BuildingContractType
{
	[Description("Unknown")]
	Unknown = 0,

	[Description("Open Wall")]
	OpenWall = 1,

	[Description("Closed Wall")]
	ClosedWall = 2,

	[Description("Truss")]
	Truss = 4,

	[Description("Roof & Floor Panel")]
	RoofFloorPanel = 8
}
