/*
 * Three battery levels with implicit values, where Normal is the default value 0.
 */
namespace Torvevel.ParaMeter.Common.Enums;

public enum BatteryState
{
    Normal,
    Low,
    Critical
}
