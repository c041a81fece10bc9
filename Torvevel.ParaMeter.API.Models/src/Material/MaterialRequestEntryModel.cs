/*
 * A stock movement requesting material for a building or project that adds a delivery location.
 * Serialized through IStockMovementModel, it carries the "MaterialRequest" discriminator.
 */
using Torvevel.ParaMeter.Common;
using Torvevel.ParaMeter.Common.Enums;

namespace Torvevel.ParaMeter.API.Models.Material
{
	public class MaterialRequestEntryModel : IStockMovementModel
	{
		public string Id { get; set; }

		public string MaterialIdentifier { get; set; }

		public string MaterialName { get; set; }

		public double Quantity { get; set; }

		public QuantityUnit QuantityUnit { get; set; }

		public bool FactoryUse { get; set; }

		public string BuildingId { get; set; }

		public TorvevelBuildingIdentifier BuildingIdentifier { get; set; }

		public string ProjectId { get; set; }

		public TorvevelBuildingIdentifier ProjectIdentifier { get; set; }

		public LocationEntryModel DeliveryLocation { get; set; }
	}
}
