/*
 * Kinds of schedule event; MissedTarget, valued zero, is the default.
 */
using Torvevel.ParaMeter.Common.Attributes;

namespace Torvevel.ParaMeter.Common.Enums.Scheduling;

public enum ScheduledEventType
{
    [EnumValueName("Missed Target")]
    MissedTarget = 0,
    Rescheduled = 1,
    Completed = 2,
    Delayed = 3,
}
