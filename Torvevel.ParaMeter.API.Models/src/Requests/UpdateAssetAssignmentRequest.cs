/*
 * Asset update request that adds an assigned user and location to the base update, both defaulting
 * to null.
 */
using System.ComponentModel;

namespace Torvevel.ParaMeter.API.Models.Requests;
public record UpdateAssetAssignmentRequest : UpdateAssetRequest, IUpdateAssignmentRequest
{
    [Description("Assigned User")]
    public string? AssignedUserId { get; set; } = null;
    [Description("Assigned Location")]
    public LocationEntryModel? AssignedLocation { get; set; } = null;
}
