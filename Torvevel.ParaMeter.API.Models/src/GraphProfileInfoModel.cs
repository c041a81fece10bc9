namespace Torvevel.ParaMeter.API.Models;

/// <summary>
/// Profile information returned by the graph profile endpoint.
/// </summary>
public class GraphProfileInfoModel
{
}
