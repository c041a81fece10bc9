using Torvevel.ParaMeter.API.Models.Assets;
using Torvevel.ParaMeter.Common;

namespace Torvevel.ParaMeter.API.Models.Converters;

/// <summary>
/// Reads an AssetEventModel by picking the concrete event class from its "type" or "Type" property.
/// </summary>
public class AssetEventJsonConverter : TypePropertyJsonConverter<AssetEventModel, AssetEventType>
{
	protected override Type GetValueType(AssetEventType type)
	{
		// Events without a class of their own (created, unknown) are read as the base event.
		return type switch
		{
			AssetEventType.VehicleMaintenance => typeof(VehicleMaintenanceAssetEventModel),
			AssetEventType.Assigned => typeof(AssetAssignedEventModel),
			AssetEventType.Navistream => typeof(NavistreamEventModel),
			AssetEventType.Trip => typeof(TripEventModel),
			AssetEventType.MilEvent => typeof(MilEventModel),
			AssetEventType.BatteryEvent => typeof(BatteryEventModel),
			_ => typeof(AssetEventModel)
		};
	}
}
