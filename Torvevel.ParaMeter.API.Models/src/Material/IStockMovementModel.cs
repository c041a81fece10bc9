/*
 * Shared shape for material requests and material returns, using System.Text.Json polymorphism
 * keyed on a "Type" discriminator.
 */
using System.Text.Json.Serialization;
using Torvevel.ParaMeter.Common;
using Torvevel.ParaMeter.Common.Enums;

namespace Torvevel.ParaMeter.API.Models.Material
{
	/// <summary>
	/// The discriminator, "MaterialRequest" or "MaterialReturn", is written and read only when the
	/// declared type is IStockMovementModel. Serializing a concrete class directly emits none.
	/// </summary>
	[JsonPolymorphic(TypeDiscriminatorPropertyName = "Type")]
	[JsonDerivedType(typeof(MaterialRequestEntryModel), typeDiscriminator: "MaterialRequest")]
	[JsonDerivedType(typeof(MaterialStockReturnEntryModel), typeDiscriminator: "MaterialReturn")]
	public interface IStockMovementModel
	{
		string Id { get; set; }
		string MaterialIdentifier { get; set; }
		string MaterialName { get; set; }
		double Quantity { get; set; }
		QuantityUnit QuantityUnit { get; set; }
		bool FactoryUse { get; set; }
		string BuildingId { get; set; }
		TorvevelBuildingIdentifier BuildingIdentifier { get; set; }
		string ProjectId { get; set; }
		TorvevelBuildingIdentifier ProjectIdentifier { get; set; }
	}
}
