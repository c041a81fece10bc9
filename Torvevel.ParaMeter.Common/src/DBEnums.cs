/*
 * Defines shared enumerations for production categories, unit sources, factory stations, event
 * types and their categories, and many smaller option sets. ProductionCategory and Station are bit
 * flags whose composite members are built by OR-ing base bits, so one value can be tested against
 * a factory bit, an area bit and a station bit at once. Each EventType member is tagged with an
 * EventTypeCategory through an attribute, which links the two enums. Description, EnumMember and
 * EnumValueName attributes attach display or wire names that can differ from the member names.
 * Several enums use explicit numbers, including gaps, shared values and values out of declaration
 * order.
 */
using System;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Text.Json.Serialization;
using Torvevel.ParaMeter.Common.Attributes;

namespace Torvevel.ParaMeter.Common;

/// <summary>
/// These are bit flags: combine them with | and test them with HasFlag, where x.HasFlag(y) is true
/// when every bit of y is set in x.
/// </summary>
[Flags]
public enum ProductionCategory
{
    /// <summary>
    /// int.MaxValue sets bits 0 through 30, so All contains every category below; for example,
    /// All.HasFlag(Truss) is true. All is a mask, not a single category.
    /// </summary>
    [Description("All")]
    All = int.MaxValue,

    [Description("Robot Line")]
    RobotLine = 1 << 0,
    
    [Description("Hand Build")]
    HandBuild = 1 << 1,
    
    /// <summary>
    /// WallPanels is 1 | 2 = 3, the union of RobotLine and HandBuild, so
    /// WallPanels.HasFlag(RobotLine) is true and the value 3 prints as WallPanels rather than as
    /// two names.
    /// </summary>
    [Description("Open Wall Panels")]
    WallPanels = 1 << 0 | 1 << 1,
    
    [Description("Closed Wall")]
    ClosedWall = 1 << 2,

    [Description("Roof & Floor Panel")]
    RoofFloorPanel = 1 << 3,
    
    [Description("Truss")]
    Truss = 1 << 4,
    
    [Description("Closed Wall Sheathing")]
    ClosedWallSheathing = 1 << 5,
}

/// <summary>
/// Members take implicit values 0 through 8 in declaration order, so inserting a member shifts
/// every later number; Unknown is the default value 0.
/// </summary>
public enum UnitCreationSource
{
    Unknown,
    FramingStation,
    RobotCell,
    CdtImport,
    Ejb,
    Btl,
    Btlx,
    DietrichsBuildList,
    MwfCsv
}

/// <summary>
/// Bit 0 marks server-generated and bits 1 and 2 mark F1 and F2. Bits 8 to 14 mark areas. Higher
/// bits mark single stations, each combined with a factory bit and often an area bit.
/// </summary>
[Flags]
public enum Station : ulong
{
    /// <summary>
    /// ulong.MaxValue sets all 64 bits, so Any.HasFlag(s) is true for every s, while s.HasFlag(Any)
    /// is true only for Any itself.
    /// </summary>
    [Description("Any")]
    Any = ulong.MaxValue,

    [Description("Server")]
    ServerGenerated = 1 << 0,
    
    [Description("F1")]
    F1 = 1 << 1,
    [Description("F2")]
    F2 = 1 << 2,

    [Description("Robot Line")]
    RobotLine = 1 << 8,

    /// <summary>
    /// This is F1 (2) combined with RobotLine (256), giving 258; the F1 robot-line stations further
    /// down are built on it.
    /// </summary>
    [Description("F1 Robot Line")]
    F1_RobotLine = F1 | RobotLine,

    [Description("Butterflies")]
    Butterflies = 1 << 9,

    [Description("F1 Closed Wall")]
    [MaterialRequestAssignableStation]
    F1_Butterfies = F1 | Butterflies,

    [Description("F2 Closed Wall")]
    [MaterialRequestAssignableStation]
    F2_Butterfies = F2 | Butterflies,

    [Description("Truss Station")]
    TrussStation = 1 << 10,

    [Description("F2 Truss Station")]
    [MaterialRequestAssignableStation]
    F2_TrussStation = F2 | TrussStation,
    
    [Description("Hand Build")]
    HandBuild = 1 << 11,

    [Description("F1 Hand Build")]
    F1_HandBuild = F1 | HandBuild,

    [Description("Closed Wall Shop Floor")]
    ClosedWallShopFloor = 1 << 12,
    
    [Description("F1 Shop Floor")]
    [UnitAssignableStation]
    [MaterialRequestAssignableStation]
    F1_ClosedWallShopFloor = F1 | ClosedWallShopFloor,

    [Description("F2 Shop Floor")]
    [UnitAssignableStation]
    [MaterialRequestAssignableStation]
    F2_ClosedWallShopFloor = F2 | ClosedWallShopFloor,

    [Description("Shipment Staging")]
    ShipmentStaging = 1 << 13,

    [Description("F1 Shipment Staging")]
    [UnitAssignableStation]
    [MaterialRequestAssignableStation]
    F1_ShipmentStaging = F1 | ShipmentStaging,

    [Description("F2 Shipment Staging")]
    [UnitAssignableStation]
    [MaterialRequestAssignableStation]
    F2_ShipmentStaging = F2 | ShipmentStaging,
    
    [Description("Saw Station")]
    SawStation = 1 << 14,

    [Description("F1 Saw Station")]
    [MaterialRequestAssignableStation]
    F1_SawStation = F1 | SawStation,

    /// <summary>
    /// F1_RobotLine | 1 &lt;&lt; 20 gives 258 + 1048576 = 1048834, so F1_Framing.HasFlag(F1),
    /// HasFlag(RobotLine) and HasFlag(F1_RobotLine) are all true. The next three robot-line
    /// stations follow the same pattern, each with its own bit.
    /// </summary>
    [Description("F1 Framing")]
    [UnitAssignableStation]
    [MaterialRequestAssignableStation]
    F1_Framing = F1_RobotLine | 1 << 20,

    [Description("F1 Buffer Table 6")]
    [UnitAssignableStation]
    F1_BT6 = F1_RobotLine | 1 << 21,

    [Description("F1 Robot Cell")]
    [UnitAssignableStation]
    [MaterialRequestAssignableStation]
    F1_RobotCell = F1_RobotLine | 1 << 22,

    [Description("F1 Buffer Table 8")]
    [UnitAssignableStation]
    F1_BT8 = F1_RobotLine | 1 << 23,

    /// <summary>
    /// F1_Butterfies | 1 &lt;&lt; 24 gives 2 + 512 + 16777216 = 16777730. The F1 butterflies use
    /// bits 24 to 27 and the F2 butterflies use bits 28 to 30.
    /// </summary>
    [Description("F1 Butterfly 1")]
    [UnitAssignableStation]
    F1_Butterfly1 = F1_Butterfies | 1 << 24,

    [Description("F1 Butterfly 2")]
    [UnitAssignableStation]
    F1_Butterfly2 = F1_Butterfies | 1 << 25,

    [Description("F1 Butterfly 3")]
    [UnitAssignableStation]
    F1_Butterfly3 = F1_Butterfies | 1 << 26,

    [Description("F1 Butterfly 4")]
    [UnitAssignableStation]
    F1_Butterfly4 = F1_Butterfies | 1 << 27,

    [Description("F2 Butterfly 1")]
    [UnitAssignableStation]
    F2_Butterfly1 = F2_Butterfies | 1 << 28,

    [Description("F2 Butterfly 2")]
    [UnitAssignableStation]
    F2_Butterfly2 = F2_Butterfies | 1 << 29,

    /// <summary>
    /// 1 &lt;&lt; 30 is the highest int shift that stays positive, since 1 &lt;&lt; 31 would be the
    /// negative int.MinValue; bit 31 is skipped and the members that follow switch to 1UL.
    /// </summary>
    [Description("F2 Butterfly 3")]
    [UnitAssignableStation]
    F2_Butterfly3 = F2_Butterfies | 1 << 30,

    /// <summary>
    /// The 1UL suffix is required: an int shift masks its count to five bits, so 1 &lt;&lt; 32
    /// would equal 1 and overlap ServerGenerated. F1_RoughOpening is 2 + 4294967296 = 4294967298,
    /// which has a factory bit but no area bit.
    /// </summary>
    [Description("F1 Rough Opening")]
    [UnitAssignableStation]
    [MaterialRequestAssignableStation]
    F1_RoughOpening = F1 | 1UL << 32,

    [Description("F1 Outfeed")]
    [UnitAssignableStation]
    [MaterialRequestAssignableStation]
    F1_Outfeed = F1 | 1UL << 33,

    /// <summary>
    /// The HMI members are single bits 34 to 41 with no factory or area bit, so none of them
    /// matches HasFlag(F1) or HasFlag(F2).
    /// </summary>
    [Description("Mezzanine HMI")]
    MezzanineHmi = 1UL << 34,

    [Description("Line 1 HMI")]
    Line1Hmi = 1UL << 35,

    [Description("Mezzanine 2 HMI")]
    Mezzaine2Hmi = 1UL << 36,

    [Description("Line 2 HMI")]
    Line2Hmi = 1UL << 37,

    [Description("Boiler Room HMI")]
    BoilerRoomHmi = 1UL << 38,

    [Description("Weigh Tablet HMI")]
    WeighTabletHmi = 1UL << 39,

    [Description("RA VTW HMI")]
    RaVtwHmi = 1UL << 40,

    [Description("IMIS 2AT HMI")]
    IMIS2ATHmi = 1UL << 41
}

/// <summary>
/// EnumMember values give the names used by serializers that read that attribute; here each one
/// equals its member name.
/// </summary>
public enum PhotoType
{
    [EnumMember(Value = "General")]
    General,
    [EnumMember(Value = "QA")]
    QA,
    [EnumMember(Value = "Progress")]
    Progress
}

/// <summary>
/// Explicit numbers keep each event's value fixed regardless of declaration order. They are grouped
/// by tens per source, for example 10s for framing, 20s for buffer table 6, 30s for robot cell and
/// 40s for buffer table 8, with gaps between. Each member's EventTypeCategory tag refers to the
/// enum declared further down.
/// </summary>
public enum EventType
{
    [EventTypeCategory(EventTypeCategory.ServerSideEvent)]
    [Description("Server Side")]
    ServerSideEvent = 1,

    /// <summary>
    /// NailCount is the only member in the NailCountEvent category.
    /// </summary>
    [EventTypeCategory(EventTypeCategory.NailCountEvent)]
    [Description("Nail Count")]
    NailCount = 2,

    /// <summary>
    /// UnitCreated shares the ServerSideEvent category with ServerSideEvent itself.
    /// </summary>
    [EventTypeCategory(EventTypeCategory.ServerSideEvent)]
    [Description("Unit Created")]
    UnitCreated = 3,

    [EventTypeCategory(EventTypeCategory.OperatorEvent)]
    [Description("Location Updated")]
    LocationUpdated = 4,

    [EventTypeCategory(EventTypeCategory.OperatorEvent)]
    [Description("Manually Completed")]
    ManuallyCompleted = 5,

    /// <summary>
    /// The framing, buffer table and robot cell events from here through BufferTable8Alarm all use
    /// OpcUaEvent.
    /// </summary>
    [EventTypeCategory(EventTypeCategory.OpcUaEvent)]
    [Description("Framing Loaded")]
    FramingLoaded = 10,

    [EventTypeCategory(EventTypeCategory.OpcUaEvent)]
    [Description("Framing Completed")]
    FramingCompleted = 11,

    [EventTypeCategory(EventTypeCategory.OpcUaEvent)]
    [Description("Framing Aborted")]
    FramingAborted = 12,

    [EventTypeCategory(EventTypeCategory.OpcUaEvent)]
    [Description("First Component Placed")]
    FramingFirstComponentPlaced = 13,

    [EventTypeCategory(EventTypeCategory.OpcUaEvent)]
    [Description("Framing Warning")]
    FramingWarning = 18,

    [EventTypeCategory(EventTypeCategory.OpcUaEvent)]
    [Description("Framing Alarm")]
    FramingAlarm = 19,

    [EventTypeCategory(EventTypeCategory.OpcUaEvent)]
    [Description("Buffer Table 6 Loaded")]
    BufferTable6Loaded = 20,

    [EventTypeCategory(EventTypeCategory.OpcUaEvent)]
    [Description("Buffer Table 6 Warning")]
    BufferTable6Warning = 21,

    [EventTypeCategory(EventTypeCategory.OpcUaEvent)]
    [Description("Buffer Table 6 Alarm")]
    BufferTable6Alarm = 22,

    [EventTypeCategory(EventTypeCategory.OpcUaEvent)]
    [Description("Robot Cell Loaded")]
    RobotCellLoaded = 30,

    [EventTypeCategory(EventTypeCategory.OpcUaEvent)]
    [Description("Robot Cell Completed")]
    RobotCellCompleted = 31,

    [EventTypeCategory(EventTypeCategory.OpcUaEvent)]
    [Description("Robot Cell Aborted")]
    RobotCellAborted = 32,

    [EventTypeCategory(EventTypeCategory.OpcUaEvent)]
    [Description("Robot Cell Sheathing")]
    RobotCellSheathing = 33,

    [EventTypeCategory(EventTypeCategory.OpcUaEvent)]
    [Description("Robot Cell Nailing")]
    RobotCellNailing = 34,

    [EventTypeCategory(EventTypeCategory.OpcUaEvent)]
    [Description("Robot Cell Routing")]
    RobotCellRouting = 35,

    [EventTypeCategory(EventTypeCategory.OpcUaEvent)]
    [Description("Robot Cell Warning")]
    RobotCellWarning = 36,

    [EventTypeCategory(EventTypeCategory.OpcUaEvent)]
    [Description("Robot Cell Alarm")]
    RobotCellAlarm = 37,

    [EventTypeCategory(EventTypeCategory.OpcUaEvent)]
    [Description("Buffer Table 8 Loaded")]
    BufferTable8Loaded = 40,

    [EventTypeCategory(EventTypeCategory.OpcUaEvent)]
    [Description("Buffer Table 8 Warning")]
    BufferTable8Warning = 41,

    [EventTypeCategory(EventTypeCategory.OpcUaEvent)]
    [Description("Buffer Table 8 Alarm")]
    BufferTable8Alarm = 42,

    /// <summary>
    /// The label "Outfeed Sign-Off" differs from the member name. The OutfeedSignoffEvent category
    /// also holds WallPanelOutfeedSignedOn and WallPanelOutfeedUnsigned.
    /// </summary>
    [EventTypeCategory(EventTypeCategory.OutfeedSignoffEvent)]
    [Description("Outfeed Sign-Off")]
    QualityControlPassed = 50,

    [EventTypeCategory(EventTypeCategory.OperatorEvent)]
    [Description("Outfeed QC Note")]
    QualityControlNote = 51,

    [EventTypeCategory(EventTypeCategory.OperatorEvent)]
    [Description("Outfeed QC Rejected")]
    QualityControlRejected = 52,

    [EventTypeCategory(EventTypeCategory.OperatorEvent)]
    [Description("Outfeed Bundle Passed")]
    QualityControlBundlePassed = 53,

    [EventTypeCategory(EventTypeCategory.OperatorEvent)]
    [Description("Component Built")]
    ComponentBuilt = 61,

    [EventTypeCategory(EventTypeCategory.OperatorEvent)]
    [Description("Component Cancelled")]
    ComponentCancelled = 62,

    [EventTypeCategory(EventTypeCategory.OperatorEvent)]
    [Description("Closed Wall Completed")]
    ClosedWallCompleted = 70,

    [EventTypeCategory(EventTypeCategory.OperatorEvent)]
    [Description("Closed Wall Airtight")]
    ClosedWallAirtight = 71,

    [EventTypeCategory(EventTypeCategory.OperatorEvent)]
    [Description("Closed Wall Cellulose")]
    ClosedWallCellulose = 72,

    [EventTypeCategory(EventTypeCategory.OperatorEvent)]
    [Description("Closed Wall Sheathing")]
    ClosedWallSheathing = 73,

    [EventTypeCategory(EventTypeCategory.OperatorEvent)]
    [Description("Closed Wall Flashing")]
    ClosedWallFlashing = 74,

    [EventTypeCategory(EventTypeCategory.OperatorEvent)]
    [Description("Closed Wall Window Prep")]
    ClosedWallWindowPrep = 75,

    [EventTypeCategory(EventTypeCategory.OperatorEvent)]
    [Description("Closed Wall Windows")]
    ClosedWallWindows = 76,

    [EventTypeCategory(EventTypeCategory.OperatorEvent)]
    [Description("Closed Wall Siding")]
    ClosedWallSiding = 77,

    /// <summary>
    /// This member and HandBuildTimeEntry are the only ones in the OperatorTimeTrackingEvent
    /// category.
    /// </summary>
    [EventTypeCategory(EventTypeCategory.OperatorTimeTrackingEvent)]
    [Description("Closed Wall Time Entry")]
    ClosedWallTimeEntry = 80,

    [EventTypeCategory(EventTypeCategory.OperatorEvent)]
    [Description("Closed Wall Started")]
    ClosedWallStarted = 81,

    /// <summary>
    /// Obsolete makes any compile-time use raise a warning whose message points to LocationUpdated;
    /// the member still exists, so the number 82 still converts to a named value.
    /// </summary>
    [EventTypeCategory(EventTypeCategory.OperatorEvent)]
    [Description("Closed Wall Loaded on Table")]
    [Obsolete("Use LocationUpdated instead.")]
    ClosedWallLoadedOnTable = 82,

    [EventTypeCategory(EventTypeCategory.OperatorEvent)]
    [Description("Roof Panel Completed")]
    RoofPanelCompleted = 90,

    [EventTypeCategory(EventTypeCategory.OperatorEvent)]
    [Description("Roof Panel Started")]
    RoofPanelStarted = 91,

    [EventTypeCategory(EventTypeCategory.OperatorEvent)]
    [Description("Floor Panel Completed")]
    FloorPanelCompleted = 100,

    [EventTypeCategory(EventTypeCategory.OperatorEvent)]
    [Description("Floor Panel Started")]
    FloorPanelStarted = 101,

    [EventTypeCategory(EventTypeCategory.OperatorEvent)]
    [Description("Hand Build Completed")]
    HandBuildCompleted = 110,

    [EventTypeCategory(EventTypeCategory.OperatorEvent)]
    [Description("Hand Build Loaded")]
    HandBuildLoaded = 111,
    
    [EventTypeCategory(EventTypeCategory.OperatorEvent)]
    [Description("Hand Build Flagged")]
    HandBuildFlagged = 112,
    
    [EventTypeCategory(EventTypeCategory.OperatorEvent)]
    [Description("Hand Build Flag Resolved")]
    HandBuildFlagResolved = 113,
    
    [EventTypeCategory(EventTypeCategory.OperatorTimeTrackingEvent)]
    [Description("Hand Build Time Entry")]
    HandBuildTimeEntry = 114,

    [EventTypeCategory(EventTypeCategory.OperatorEvent)]
    [Description("Truss Completed")]
    TrussCompleted = 120,

    [EventTypeCategory(EventTypeCategory.OperatorEvent)]
    [Description("Truss Started")]
    TrussStarted = 121,

    /// <summary>
    /// The roof and floor step events run from 171 to 177; 178 and 179 continue that sequence but
    /// belong to the OutfeedSignoffEvent category.
    /// </summary>
    [EventTypeCategory(EventTypeCategory.OperatorEvent)]
    [Description("Panel Airtight")]
    RoofFloorAirtight = 171,

    [EventTypeCategory(EventTypeCategory.OperatorEvent)]
    [Description("Lift Points Installed")]
    RoofFloorLiftPointsInstaled = 172,

    [EventTypeCategory(EventTypeCategory.OperatorEvent)]
    [Description("Cellulose Installed")]
    RoofFloorCellulose = 173,

    [EventTypeCategory(EventTypeCategory.OperatorEvent)]
    [Description("Backing Installed")]
    RoofFloorBacking = 174,

    [EventTypeCategory(EventTypeCategory.OperatorEvent)]
    [Description("Wood Fibre Installed")]
    RoofFloorWoodFibre = 175,

    [EventTypeCategory(EventTypeCategory.OperatorEvent)]
    [Description("Strapping Installed")]
    RoofFloorStrapping = 176,

    [EventTypeCategory(EventTypeCategory.OperatorEvent)]
    [Description("Sheathing Installed")]
    RoofFloorSheathing = 177,

    [EventTypeCategory(EventTypeCategory.OutfeedSignoffEvent)]
    [Description("Outfeed Sign-On")]
    WallPanelOutfeedSignedOn = 178,

    [EventTypeCategory(EventTypeCategory.OutfeedSignoffEvent)]
    [Description("Outfeed Unsigned")]
    WallPanelOutfeedUnsigned = 179,
}

/// <summary>
/// Values are explicit, 0 to 5, and Unknown is the default.
/// </summary>
public enum UnitType
{
    [Description("Unknown")]
    Unknown = 0,
    [Description("Wall Panel")]
    WallPanel = 1,
    [Description("Closed Wall")]
    ClosedWall = 2,
    [Description("Floor Panel")]
    FloorPanel = 3,
    [Description("Roof Panel")]
    RoofPanel = 4,
    [Description("Truss")]
    Truss = 5
}

public enum NailCountLocation
{
    FixedSide,
    MovableSide,
    RB1,
    RB2
}

/// <summary>
/// Numbering starts at 1, so default(PLCNumber) is 0 and matches no named member.
/// </summary>
public enum PLCNumber
{
    EC1 = 1,
    EC2 = 2
}

/// <summary>
/// Several names share values: Framing equals EC1 (1), and RBC, BT6 and BT8 all equal EC2 (2).
/// These names compare equal and cannot be told apart at run time, and the runtime does not define
/// which name ToString returns for 2.
/// </summary>
public enum OpcUaServer
{
    Ewon,
    EC1,
    EC2,
    Framing = 1,
    RBC = 2,
    BT6 = 2,
    BT8 = 2
}

/// <summary>
/// JsonStringEnumConverter makes System.Text.Json write and read these values as names, so Week is
/// written as "Week" rather than 1.
/// </summary>
[JsonConverter(typeof(JsonStringEnumConverter))]
public enum Period
{
    Day,
    Week,
    Month,
    Quarter,
    Year
}

/// <summary>
/// Implicit values run from 0 to 9, and Unknown is the default. Of these categories, EventType tags
/// only NailCountEvent, OperatorEvent, OutfeedSignoffEvent, ServerSideEvent, OpcUaEvent and
/// OperatorTimeTrackingEvent.
/// </summary>
public enum EventTypeCategory
{
    Unknown,
    Ignore,

    [Description("Device Event")]
    DeviceEvent,

    [Description("Line Event")]
    LineEvent,

    [Description("Nail Count Event")]
    NailCountEvent,

    [Description("Operator Event")]
    OperatorEvent,

    [Description("Outfeed Sign-Off Event")]
    OutfeedSignoffEvent,

    [Description("Server-Side Event")]
    ServerSideEvent,

    [Description("OPC-UA Event")]
    OpcUaEvent,

    [Description("Operator Time Tracking Event")]
    OperatorTimeTrackingEvent
}

public enum HmiSoftware
{
    [Description("Closed Wall")]
    ClosedWall,

    [Description("Hand Build")]
    HandBuild,

    [Description("Logistics")]
    Logistics,

    [Description("Site")]
    Site,

    /// <summary>
    /// Subcomponents is labelled "Rough Opening", so its display text differs from its name.
    /// </summary>
    [Description("Rough Opening")]
    Subcomponents,

    [Description("Truss")]
    Truss,

    [Description("Outfeed")]
    Outfeed,

    [Description("Auxiliary")]
    Auxiliary
}

/// <summary>
/// EnumMember values give kebab-case names, such as "component-completed", to serializers that read
/// that attribute; the numeric values are implicit, 0 to 6.
/// </summary>
public enum ServerSideEventType
{
    [EnumMember(Value = "component-completed")]
    ComponentCompleted,

    [EnumMember(Value = "component-incompleted")]
    ComponentIncompleted,

    [EnumMember(Value = "unit-updated")]
    UnitUpdated,

    [EnumMember(Value = "station-updated")]
    StationUpdated,

    [EnumMember(Value = "outfeed-updated")]
    OutfeedUpdated,

    [EnumMember(Value = "unit-location-updated")]
    UnitLocationUpdated,

    [EnumMember(Value = "butterfly-camera-trigger")]
    ButterflyCameraTrigger
}

/// <summary>
/// The single member Image has value 0, which is also the default.
/// </summary>
public enum TvSlideType
{
    Image
}

public enum PreviewType
{
    StudsOnly,
    StudsAndBoards,
    Full
}

/// <summary>
/// Implicit values run from 0 to 2, and Today is the default.
/// </summary>
public enum OutfeedHistoryPeriod
{
    Today,
    Yesterday,
    PreviousThursday
}

public enum ReportType
{
    Production,
    Completion,
    QCIssues,
    EventDrivenProduction
}

/// <summary>
/// Each member carries both a short EnumValueName label and a longer Description; numbers are
/// explicit, 0 to 9, with Unknown as 0.
/// </summary>
public enum LocationType
{
    [EnumValueName("Unknown")]
    [Description("An unkown location type")]
    Unknown = 0,

    [EnumValueName("Station")]
    [Description("A station in the factory")]
    Station = 1,

    [EnumValueName("Yard")]
    [Description("A spot in the yard")]
    Yard = 2,

    [EnumValueName("Trailer")]
    [Description("A trailer")]
    Trailer = 3,

    [EnumValueName("Named/Custom Location")]
    [Description("The name of a custom location")]
    Named = 4,

    [EnumValueName("Bundle")]
    [Description("A bundle")]
    Bundled = 5,

    [EnumValueName("Closed Wall")]
    [Description("A closed wall")]
    ClosedWall = 6,

    [EnumValueName("Latitude/Longitude Location")]
    [Description("A point on the map")]
    LatLong = 7,

    [EnumValueName("Project")]
    [Description("A project site, optionally with a building")]
    Project = 8,

    [EnumValueName("Address")]
    [Description("An address")]
    Address = 9
}

/// <summary>
/// Numbers are explicit and out of declaration order: Service is 0 and therefore the default,
/// Manual is 1, Auto is 2, Calibration is 3 and ShortStop is 4.
/// </summary>
public enum RobotCellMode
{
    Auto = 2,
    Service = 0,
    Manual = 1,
    Calibration = 3,
    [Description("Short Stop")]
    ShortStop = 4
}
