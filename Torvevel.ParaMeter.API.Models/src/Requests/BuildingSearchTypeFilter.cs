/*
 * Building type filter for searches. All is 0, which is the default when the field is unset.
 */
namespace Torvevel.ParaMeter.API.Models.Requests
{
	public enum BuildingSearchTypeFilter
	{
		All = 0,
		OpenWall = 1,
		ClosedWall = 2,
		HandBuild = 3,
		Truss = 4
	}
}
