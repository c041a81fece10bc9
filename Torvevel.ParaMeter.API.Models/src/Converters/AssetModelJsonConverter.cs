using Torvevel.ParaMeter.API.Models.Assets;
using Torvevel.ParaMeter.Common;

namespace Torvevel.ParaMeter.API.Models.Converters;

/// <summary>
/// Reads an AssetModel by picking the concrete asset class from its "assetType" or "AssetType" property.
/// </summary>
public class AssetModelJsonConverter() : TypePropertyJsonConverter<AssetModel, AssetType>("assetType")
{
	protected override Type GetValueType(AssetType type)
	{
		// Assets without a class of their own (general tools, unknown) are read as the base asset.
		return type switch
		{
			AssetType.Vehicle => typeof(VehicleAssetModel),
			AssetType.Trailer => typeof(TrailerAssetModel),
			AssetType.Tech => typeof(TechAssetModel),
			_ => typeof(AssetModel)
		};
	}
}
