/*
 * Nine task kinds with implicit values 0 to 8; the multiword members carry an EnumValueName label
 * such as "Open Wall".
 */
using Torvevel.ParaMeter.Common.Attributes;

namespace Torvevel.ParaMeter.Common.Enums.Scheduling;

public enum DesignTaskType
{
    [EnumValueName("Open Wall")]
    OpenWall,
    [EnumValueName("Closed Wall")]
    ClosedWall,
    Truss,
    Architecture,
    Roof,
    Floor,
    [EnumValueName("Electrical Room")]
    ElectricalRoom,
    Timbers,
    Misc,
}
