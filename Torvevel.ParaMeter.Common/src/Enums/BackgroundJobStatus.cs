/*
 * These are the states of a background job; Pending is the default value 0.
 */
namespace Torvevel.ParaMeter.Common.Enums;

public enum BackgroundJobStatus
{
    Pending,
    InProgress,
    Completed,
    Failed,
    Cancelled
}
