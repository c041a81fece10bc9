using Torvevel.ParaMeter.API.Models.Units;
using Torvevel.ParaMeter.Common;
using Torvevel.ParaMeter.Common.Extensions;

namespace Torvevel.ParaMeter.API.Models.Converters;

/// <summary>
/// Reads a BaseEventModel by picking the concrete event class from the category of its "type" or
/// "Type" property.
/// </summary>
public class EventModelJsonConverter : TypePropertyJsonConverter<BaseEventModel, EventType>
{
	protected override Type GetValueType(EventType type)
	{
		// Events without a class of their own are read as the base event.
		return type.GetCategorySafe() switch
		{
			EventTypeCategory.OutfeedSignoffEvent => typeof(WallPanelOutfeedSignOffEventModel),
			EventTypeCategory.DeviceEvent or EventTypeCategory.OperatorEvent or EventTypeCategory.OperatorTimeTrackingEvent => typeof(DeviceEventModel),
			_ => typeof(BaseEventModel)
		};
	}
}
