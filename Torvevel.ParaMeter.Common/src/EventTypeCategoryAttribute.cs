/*
 * Tags an enum member with an EventTypeCategory, which GetCategory reads back.
 */
namespace Torvevel.ParaMeter.Common;

public class EventTypeCategoryAttribute : Attribute
{
    public EventTypeCategoryAttribute(EventTypeCategory category)
    {
        Category = category;
    }

    public EventTypeCategory Category { get; }
}
