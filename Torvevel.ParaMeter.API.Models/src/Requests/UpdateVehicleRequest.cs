/*
 * Update request for vehicles that carries make, model, plate and insurance details, plus an
 * assigned user and location, each nullable with a null default.
 */
using System.ComponentModel;

namespace Torvevel.ParaMeter.API.Models.Requests;
public record UpdateVehicleRequest : UpdateAssetRequest, IUpdateAssignmentRequest
{
    public string? Notes { get; set; } = null;
    public string? InsurancePolicyNumber { get; set; } = null;
    public string? InsuranceCompany { get; set; } = null;
    public string? Make { get; set; } = null;
    public string? Model { get; set; } = null;
    /// <summary>
    /// Year is a plain nullable int, and nothing here limits its range.
    /// </summary>
    public int? Year { get; set; } = null;
    public string? Color { get; set; } = null;
    public string? LicensePlate { get; set; } = null;
    public string? LicensePlateProvince { get; set; } = null;
    /// <summary>
    /// Both expiration dates use DateOnly, so they hold a calendar day without a time.
    /// </summary>
    public DateOnly? LicensePlateExpiration { get; set; } = null;
    public DateOnly? InsuranceExpiration { get; set; } = null;
    /// <summary>
    /// This is the same described user and location pair as in the other assignment requests.
    /// </summary>
    [Description("Assigned User")]
    public string? AssignedUserId { get; set; } = null;
    [Description("Assigned Location")]
    public LocationEntryModel? AssignedLocation { get; set; } = null;
}
