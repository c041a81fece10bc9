using Torvevel.ParaMeter.API.Models.Scheduling;
using Torvevel.ParaMeter.Common.Enums.Scheduling;

namespace Torvevel.ParaMeter.API.Models.Converters;

/// <summary>
/// Reads a BaseScheduleItemModel by picking the concrete item class from its "type" or "Type" property.
/// </summary>
public class ScheduleItemConverter : TypePropertyJsonConverter<BaseScheduleItemModel, ScheduleItemType>
{
	protected override Type GetValueType(ScheduleItemType type)
	{
		// Logistics tasks are booked for a time of day; the other kinds are read as the base item.
		return type switch
		{
			ScheduleItemType.Logistics => typeof(BaseScheduleItemWithTime),
			_ => typeof(BaseScheduleItemModel)
		};
	}
}
