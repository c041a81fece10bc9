using Torvevel.ParaMeter.Common.Enums;

namespace Torvevel.ParaMeter.API.Models.Requests;

/// <summary>
/// Requests material for a project and building, or for factory use, delivered to one location.
/// </summary>
public class CreateMaterialRequestRequest
{
    public string? MaterialIdentifier { get; set; }
    public string? MaterialName { get; set; }
    public double Quantity { get; set; }
    public QuantityUnit QuantityUnit { get; set; }
    public bool FactoryUse { get; set; }
    public string? ProjectId { get; set; }
    public string? BuildingId { get; set; }
    public string? CostCoding { get; set; }
    public LocationEntryModel? DeliveryLocation { get; set; }
    public DateOnly RequiredBy { get; set; }
    public string? RequesterUserId { get; set; }
    public bool IsStockPullRequest { get; set; }
}
