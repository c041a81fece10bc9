/*
 * Kinds of labour with explicit numbers starting at zero; every member carries a
 * DescriptionAttribute, whose text for RoofPanel and FloorPanel is plural.
 */
using System.ComponentModel;

namespace Torvevel.ParaMeter.Common.Labour;

public enum LabourType
{
    [Description("Open Wall")]
    OpenWall = 0,

    [Description("Closed Wall")]
    ClosedWall = 1,

    [Description("Roof Panels")]
    RoofPanel = 2,

    [Description("Floor Panels")]
    FloorPanel = 3,

    [Description("Truss")]
    Truss = 4,

    [Description("Overhead")]
    Overhead = 5
}
