/*
 * User account events with implicit values 0 to 2; Created is the default.
 */
namespace Torvevel.ParaMeter.Common;

public enum UserEventType
{
    Created,
    Deactivated,
    Reactivated
}
