namespace Torvevel.ParaMeter.API.Models.Sales;

/// <summary>
/// Sales information attached to a development.
/// </summary>
public class SalesInfoModel
{
}
