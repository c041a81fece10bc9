/*
 * Request body for creating several material requests in one call: shared fields such as PO
 * number, requester, due date, location and cost coding, plus a list of material items.
 */
namespace Torvevel.ParaMeter.API.Models.Requests;

public class CreateMultipleMaterialRequestsRequest
{
    public string? PoNumber { get; set; }
    public bool IsForSite { get; set; }
    public bool IsStockPullRequest { get; set; }
    public string? RequesterUserId { get; set; }
    public DateOnly? RequiredBy { get; set; }
    public string? CostCoding { get; set; }
    public string? BuildingId { get; set; }
    public string? ProjectId { get; set; }
    public bool FactoryUse { get; set; }
    public LocationEntryModel? DeliveryLocation { get; set; }
    /// <summary>
    /// A newly constructed request starts with an empty list rather than null.
    /// </summary>
    public List<MaterialRequestMaterialItemModel> Materials { get; set; } = new();
}
