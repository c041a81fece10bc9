/*
 * Tech asset update request with no added fields; record equality still tells its type apart from
 * the base.
 */
namespace Torvevel.ParaMeter.API.Models.Requests;
public record UpdateCellPhoneAssetRequest : UpdateTechAssetRequest
{
}
