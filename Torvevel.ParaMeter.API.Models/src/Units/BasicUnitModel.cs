/*
 * Extends the base unit with a building link, dimensions, start and completion times and a
 * multi-panel flag.
 */
using Torvevel.ParaMeter.Common;
using Torvevel.ParaMeter.Common.Enums;

namespace Torvevel.ParaMeter.API.Models.Units;

public class BasicUnitModel : BaseUnitModel
{
    public string? BuildingId { get; set; }
    public TorvevelBuildingIdentifier? BuildingIdentifier { get; set; }
    public Dimension? Dimensions { get; set; }
    public DateTimeOffset? StartTimestamp { get; set; }
    public DateTimeOffset? CompletionTimestamp { get; set; }
    /// <summary>
    /// Nullable, so an unset value stays distinct from false.
    /// </summary>
    public bool? IsMultiPanel { get; set; }
}
