/*
 * Progress states of a scheduled item; Planned, valued zero, is the default.
 */
using Torvevel.ParaMeter.Common.Attributes;

namespace Torvevel.ParaMeter.Common.Enums.Scheduling;

public enum ScheduledItemState
{
    Planned = 0,
    [EnumValueName("In Progress")]
    InProgress = 1,
    Complete = 2
}
