using Torvevel.ParaMeter.Common;

namespace Torvevel.ParaMeter.API.Models.Requests;

/// <summary>
/// Logs time spent on a unit by a device at a station.
/// </summary>
public class AddTimeRequest
{
    public string? DeviceId { get; set; }
    public TimeSpan Duration { get; set; }
    public Station Station { get; set; }
    public EventType Type { get; set; }
}
