/*
 * Categories of labour with explicit numbers; the multi-word members carry a DescriptionAttribute
 * with spaced or slashed text.
 */
using System.ComponentModel;

namespace Torvevel.ParaMeter.Common.Labour;

public enum LabourCategory
{
    General = 0,

    [Description("Shop Upgrades")]
    ShopUpgrades = 1,

    [Description("Time Off")]
    TimeOff = 2,

    Finishings = 3,
    Windows = 4,

    [Description("Floor Panels")]
    FloorPanels = 5,

    [Description("Roof Panels")]
    RoofPanels = 6,

    [Description("Loading/Shipping")]
    LoadingShipping = 7,

    [Description("Admin Work")]
    AdminWork = 8,

    Training = 9,
    Maintenance = 10,
    Cutting = 11,
    /// <summary>
    /// Logistics (12) and Design (13) share names with ScheduleItemType members (4 and 5), but they
    /// are separate types with different numbers.
    /// </summary>
    Logistics = 12,

    Design = 13
}
