using Torvevel.ParaMeter.Common;

namespace Torvevel.ParaMeter.API.Models.Requests;

/// <summary>
/// Sets the panels that lie on one closed wall table.
/// </summary>
public class UpdateTableLayoutModel
{
    public Station Table { get; set; }
    public string[] PanelIds { get; set; } = [];
    public bool LinkWithPartner { get; set; }
    public string? OperatorId { get; set; }
    public string? DeviceId { get; set; }
}
