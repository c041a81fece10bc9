using Torvevel.ParaMeter.Common.Attributes;

namespace Torvevel.ParaMeter.Common.Enums;

/// <summary>
/// Represents the various available states a asset can have in the system.
/// </summary>
public enum AssetState
{
    /// <summary>
    /// The asset is in stock and available for use.
    /// </summary>
    [EnumValueName("In Stock")]
    InStock,

    /// <summary>
    /// The item has been reserved
    /// </summary>
    Reserved,

    /// <summary>
    /// The asset is currently deployed and serving its designed purpose within the production line.
    /// </summary>
    [EnumValueName("In Use")]
    InUse,

    /// <summary>
    /// The asset is undergoing repair.
    /// </summary>
    [EnumValueName("Under Repair")]
    UnderRepair,

    /// <summary>
    /// The asset is lost.
    /// </summary>
    Lost,

    /// <summary>
    /// The asset is believed to be stolen.
    /// </summary>
    Stolen,

    /// <summary>
    /// The asset is permanently out of service. It is now past its intended useful life.
    /// </summary>
    Retired,

    /// <summary>
    /// The asset is permanently out of service. Its value is residual and would be handled in a responsible manner (such as recycling).
    /// </summary>
    Disposed,

    /// <summary>
    /// The asset is permantenly out of service. Its value is residual and would be handled in a responsible manner (such as recycling), but
    /// the asset has yet to be picked up.
    /// </summary>
    [EnumValueName("Awaiting Disposal")]
    AwaitingDisposal
}
