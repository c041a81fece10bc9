/*
 * Seven logistics task kinds valued 0 to 6; Inbound is the default.
 */
namespace Torvevel.ParaMeter.Common.Enums.Scheduling;

public enum LogisticsScheduleTask
{
    Inbound,
    Outbound,
    Pickup,
    Transfer,
    Loading,
    Unloading,
    Preloading
}
