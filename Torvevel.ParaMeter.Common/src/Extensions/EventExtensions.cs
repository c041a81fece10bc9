/*
 * Maps each EventType to the category named by its EventTypeCategoryAttribute, built by reflection
 * once on first use and then cached; GetCategory throws for an unmapped value while
 * GetCategorySafe falls back to Unknown.
 */
using System.ComponentModel;

namespace Torvevel.ParaMeter.Common.Extensions;

public static class EventExtensions
{
	private static Lazy<Dictionary<EventType, EventTypeCategory>> prefilled = new(FillPrefilled);

	private static Dictionary<EventType, EventTypeCategory> FillPrefilled()
	{
		var output = new Dictionary<EventType, EventTypeCategory>();
		foreach (var type in Enum.GetValues(typeof(EventType)).Cast<EventType>().ToList())
		{
			// Every EventType member must carry the attribute, or indexing [0] throws and the lazy
			// value fails to build.
			var category = ((EventTypeCategoryAttribute)type.GetType().GetMember(type.ToString())[0].GetCustomAttributes(typeof(EventTypeCategoryAttribute), false)[0]).Category;
			output.Add(type, category);
		}
		return output;
	}

	public static EventTypeCategory GetCategory(this EventType type)
	{
		if (prefilled.Value.ContainsKey(type))
		{
			return prefilled.Value[type];
		}
		throw new Exception("Could not find event category for " + type.ToString());
	}

	public static EventTypeCategory GetCategorySafe(this EventType type)
	{
		if (prefilled.Value.ContainsKey(type))
		{
			return prefilled.Value[type];
		}
		return EventTypeCategory.Unknown;
	}

}
