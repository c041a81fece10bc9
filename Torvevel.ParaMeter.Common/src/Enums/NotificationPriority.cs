namespace Torvevel.ParaMeter.Common.Enums;

/// <summary>
/// Represents the priority of a notification in the factory. The
/// priority is subjective and depends on if the production line
/// needs to be automatically stopped.
/// </summary>
public enum NotificationPriority
{
    /// <summary>
    /// The STOP button is not pressed while the fault occurs and is present at all times.
    /// </summary>
    Low,

    /// <summary>
    /// The STOP button is not pressed while the fault occurs. The fault is only present when the fault condition occurs.
    /// </summary>
    Medium,

    /// <summary>
    /// The STOP button is pressed while the fault occurs and is present at all times.
    /// If the problem persists, the stop button cannot clear the fault.
    /// </summary>
    High,

    /// <summary>
    /// The STOP button is pressed while the fault occurs. The fault is only present when the fault condition occurs.
    /// If the problem persists, the stop button cannot clear the fault.
    /// </summary>
    Critical
}
