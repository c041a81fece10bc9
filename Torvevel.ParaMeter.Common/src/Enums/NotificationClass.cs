/*
 * Lists notification kinds, each with an EnumValueName label and a Description. Values are
 * implicit, 0 through 8 in declaration order, so MachineWarning is the default value.
 */
using System.ComponentModel;
using Torvevel.ParaMeter.Common.Attributes;

namespace Torvevel.ParaMeter.Common.Enums;

public enum NotificationClass
{
    [EnumValueName("Machine Warning")]
    [Description("A warning that comes from the machine.")]
    MachineWarning,

    [EnumValueName("Machine Alarm")]
    [Description("An alarm that comes from the machine.")]
    MachineAlarm,

    [EnumValueName("Production Issue")]
    [Description("An issued occurred during production, such as a missing design file or a panel is imported by CDT.")]
    ProductionIssue,

    [EnumValueName("Vehicle Alert")]
    [Description("A vehicle alert occurred, such as a check engine light or an upcoming insurance renewal reminder.")]
    VehicleAlert,

    [EnumValueName("Vehicle Safety Alert")]
    [Description("A vehicle safety alert, such as excessive speed.")]
    VehicleSafetyAlert,

    [EnumValueName("Daily QA Report")]
    [Description("Daily QA reports. Sent by email.")]
    DailyOutfeedQAReport,

    [EnumValueName("Daily Closed Wall Task Report")]
    [Description("Daily closed wall task report. Sent by email.")]
    DailyClosedWallTaskReport,

    /// <summary>
    /// SiteMaterialRequestReceived (7) and MaterialRequestReceived (8) are separate classes, each
    /// with its own label and description.
    /// </summary>
    [EnumValueName("Site Material Request")]
    [Description("When new site material requests are received.")]
    SiteMaterialRequestReceived,
    
    [EnumValueName("Material Request")]
    [Description("When new material requests are received.")]
    MaterialRequestReceived
}
