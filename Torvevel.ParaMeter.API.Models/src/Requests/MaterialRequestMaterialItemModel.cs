/*
 * One material line in a request: identifier, name, a double quantity and its unit.
 */
using Torvevel.ParaMeter.Common.Enums;

namespace Torvevel.ParaMeter.API.Models.Requests;

public class MaterialRequestMaterialItemModel
{
    public string? MaterialIdentifier { get; set; }
    public string? MaterialName { get; set; }
    public double Quantity { get; set; }
    public QuantityUnit QuantityUnit { get; set; }
}
