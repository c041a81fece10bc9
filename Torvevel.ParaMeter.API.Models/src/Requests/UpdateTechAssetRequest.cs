/*
 * Update request for tech assets that carries device identifiers, purchase and warranty details,
 * and an assigned user and location. Every property is nullable and starts as null.
 */
using System.ComponentModel;

namespace Torvevel.ParaMeter.API.Models.Requests;

public record UpdateTechAssetRequest : UpdateAssetRequest, IUpdateAssignmentRequest
{
    public string? Notes { get; set; } = null;
    public string? SerialNumber { get; set; } = null;
    public string? Brand { get; set; } = null;
    public string? Model { get; set; } = null;
    public string? AssetTag { get; set; } = null;
    public string? IntuneId { get; set; } = null;
    public string? AzureAdId { get; set; } = null;
    public string? WarrantyClass { get; set; } = null;
    public string? PurchaseVendor { get; set; } = null;
    public string? PurchaseOrderNumber { get; set; } = null;
    /// <summary>
    /// DateOnly keeps only the calendar day, so warranty and purchase dates carry no time or time
    /// zone.
    /// </summary>
    public DateOnly? WarrantyEndDate { get; set; } = null;
    public DateOnly? PurchaseDate { get; set; } = null;
    /// <summary>
    /// The Description text is attribute metadata read through reflection or TypeDescriptor, not a
    /// value in the request.
    /// </summary>
    [Description("Assigned User")]
    public string? AssignedUserId { get; set; } = null;
    [Description("Assigned Location")]
    public LocationEntryModel? AssignedLocation { get; set; } = null;
}
