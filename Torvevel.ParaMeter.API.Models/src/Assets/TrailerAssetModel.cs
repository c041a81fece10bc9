/*
 * A fleet asset whose constructor presets AssetType to Trailer, with an added inspection expiry
 * date.
 */
using Torvevel.ParaMeter.Common;

namespace Torvevel.ParaMeter.API.Models.Assets
{
	public class TrailerAssetModel : FleetAssetModel
	{
		public TrailerAssetModel()
		{
			AssetType = AssetType.Trailer;
		}

		public DateOnly? InspectionExpiry { get; set; }
	}
}
