/*
 * Defines project kinds as bit flags with display labels, so one value can hold several kinds
 * combined.
 */
using System;
using System.ComponentModel;

namespace Torvevel.ParaMeter.Common;

/// <summary>
/// Project type
/// </summary>
[Flags]
public enum ProjectType
{
    /// <summary>
    /// Zero means no flag is set.
    /// </summary>
    [Description("Unknown")]
    Unknown = 0,

    [Description("Open Wall")]
    OpenWall = 1,
    [Description("Closed Wall")]

    ClosedWall = 2,
    [Description("Truss")]
    Truss = 4,
    [Description("Roof & Floor Panel")]
    RoofFloorPanel = 8
}
