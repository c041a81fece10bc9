namespace Torvevel.ParaMeter.API.Models.Requests;

/// <summary>
/// The fields every asset update carries; the asset-specific requests add theirs.
/// </summary>
public record UpdateAssetRequest
{
    public string? AssetId { get; set; } = null;
    public string? Name { get; set; } = null;
    public string? Description { get; set; } = null;
}
