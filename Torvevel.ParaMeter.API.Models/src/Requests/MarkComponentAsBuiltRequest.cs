using Torvevel.ParaMeter.Common;

namespace Torvevel.ParaMeter.API.Models.Requests;

/// <summary>
/// Marks (or, with Type UnmarkComponentAsBuilt, unmarks) one component of a unit as built.
/// </summary>
public class MarkComponentAsBuiltRequest
{
    public string? UnitId { get; set; }
    public string? ComponentId { get; set; }
    public string? DeviceId { get; set; }
    public string? OperatorId { get; set; }
    public Station Station { get; set; }
    public EventType Type { get; set; }
    public DateTimeOffset Timestamp { get; set; }
    public string? Notes { get; set; }
}
