namespace Torvevel.ParaMeter.API.Models.Requests;

/// <summary>
/// The bundle that the outfeed QA signs off: the HMI endpoint takes no path parameters.
/// </summary>
public class OutfeedBundleSignOffRequest
{
    public string? ProjectId { get; set; }
    public string? BundleName { get; set; }
}
