using System.Text.Json;

using Torvevel.ParaMeter.API.Models.Assets;
using Torvevel.ParaMeter.Common;

namespace Torvevel.ParaMeter.API.Models.Converters;

/// <summary>
/// Reads any abstract AssetModel (such as FleetAssetModel) by picking the concrete asset class from its
/// "assetType" or "AssetType" property.
/// </summary>
public class AssetTypeJsonConverter() : TypePropertyJsonConverter<AssetModel, AssetType>("assetType")
{
	/// <summary>
	/// Only abstract types match, so concrete asset classes use default handling and do not come back
	/// into this converter.
	/// </summary>
	public override bool CanConvert(Type type)
	{
		return typeof(AssetModel).IsAssignableFrom(type) && type.IsAbstract;
	}

	protected override Type GetValueType(AssetType type)
	{
		// Only vehicles and trailers have an abstract base (FleetAssetModel). Any other type throws.
		return type switch
		{
			AssetType.Vehicle => typeof(VehicleAssetModel),
			AssetType.Trailer => typeof(TrailerAssetModel),
			_ => throw new NotImplementedException()
		};
	}

	/// <summary>
	/// The caller's options: the concrete classes do not match this converter.
	/// </summary>
	protected override JsonSerializerOptions ValueOptions(JsonSerializerOptions options)
	{
		return options;
	}
}
