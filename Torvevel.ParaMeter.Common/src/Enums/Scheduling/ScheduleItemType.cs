/*
 * Lists the kinds of item a schedule can hold. Each member except None carries a display-name
 * attribute and a one-sentence description attribute, and every member has an explicit number.
 */
using Torvevel.ParaMeter.Common.Attributes;
using System.ComponentModel;

namespace Torvevel.ParaMeter.Common.Enums.Scheduling;

public enum ScheduleItemType
{
    /// <summary>
    /// Zero is the default for an unset field of this type. It is the only member without name or
    /// description attributes.
    /// </summary>
    None = 0,

    [EnumValueName("Parent")]
    [Description("A placeholder that let's you easily group sub-tasks in a parent-child relationship.")]
    Parent = 1,

    [EnumValueName("Milestone")]
    [Description("A general milestone.")]
    Milestone = 2,

    [EnumValueName("Building Manufacturing")]
    [Description("Used to schedule production of a building, level, or section in the factory.")]
    BuildingManufacturing = 3,

    [EnumValueName("Logistics")]
    [Description("Used to schedule a logistics task, such as shipping or receiving product.")]
    Logistics = 4,

    [EnumValueName("Design")]
    [Description("Used to schedule high-level design tasks.")]
    Design = 5,

    [EnumValueName("Design Task")]
    [Description("Used to schedule low-level design tasks, broken down by product type.")]
    DesignTask = 6
}
