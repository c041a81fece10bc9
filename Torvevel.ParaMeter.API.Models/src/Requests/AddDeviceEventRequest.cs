using Torvevel.ParaMeter.Common;

namespace Torvevel.ParaMeter.API.Models.Requests;

/// <summary>
/// Adds an event to a unit on behalf of a device at a station.
/// </summary>
public class AddDeviceEventRequest
{
    public string? DeviceId { get; set; }
    public string? OperatorId { get; set; }
    public Station Station { get; set; }
    public EventType Type { get; set; }
    public string? Notes { get; set; }
}
