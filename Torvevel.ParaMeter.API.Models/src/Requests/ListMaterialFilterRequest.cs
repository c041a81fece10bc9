/*
 * Filter for listing materials, carrying only an optional platform string.
 */
namespace Torvevel.ParaMeter.API.Models.Requests;

public class ListMaterialFilterRequest
{
    public string? Platform { get; set; }
}
