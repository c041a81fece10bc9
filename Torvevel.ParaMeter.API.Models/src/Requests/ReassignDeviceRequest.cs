using Torvevel.ParaMeter.Common;

namespace Torvevel.ParaMeter.API.Models.Requests;

/// <summary>
/// Moves a device to another station.
/// </summary>
public class ReassignDeviceRequest
{
    public string? Id { get; set; }
    public Station Station { get; set; }
}
