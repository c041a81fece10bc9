/*
 * A stock movement returning material that adds a surplus flag, who entered it and when.
 * Serialized through IStockMovementModel, it carries the "MaterialReturn" discriminator.
 */
using Torvevel.ParaMeter.Common;
using Torvevel.ParaMeter.Common.Enums;

namespace Torvevel.ParaMeter.API.Models.Material
{
	public class MaterialStockReturnEntryModel : IStockMovementModel
	{
		public string Id { get; set; }

		public string MaterialIdentifier { get; set; }

		public string MaterialName { get; set; }

		public double Quantity { get; set; }

		public QuantityUnit QuantityUnit { get; set; }

		public bool FactoryUse { get; set; }

		public bool Surplus { get; set; }

		public string BuildingId { get; set; }

		public TorvevelBuildingIdentifier BuildingIdentifier { get; set; }

		public string ProjectId { get; set; }

		public TorvevelBuildingIdentifier ProjectIdentifier { get; set; }

		public string EnteredBy { get; set; }

		/// <summary>
		/// If never set, this holds default(DateTimeOffset).
		/// </summary>
		public DateTimeOffset ReturnedOn { get; set; }
	}
}
