/*
 * Schedule items linked to a building both by id and by model.
 */
namespace Torvevel.ParaMeter.API.Models.Scheduling
{
	public interface IBuildingAssignableScheduleItem
	{
		string BuildingId { get; set; }
		BasicBuildingModel Building { get; set; }
	}
}
