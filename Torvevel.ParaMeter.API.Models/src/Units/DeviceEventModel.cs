/*
 * Event model that adds an optional device id to the base event.
 */
namespace Torvevel.ParaMeter.API.Models.Units;

public class DeviceEventModel : BaseEventModel
{
    public string? DeviceId { get; set; }
}
