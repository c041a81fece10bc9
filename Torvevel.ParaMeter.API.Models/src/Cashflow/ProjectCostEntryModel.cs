using System;
using System.Text.Json.Serialization;
using Torvevel.ParaMeter.Common.Enums;

namespace Torvevel.ParaMeter.API.Models.Cashflow
{
	/// <summary>
	/// The "Source" property is the type discriminator. Only "QBO" is registered, so other values
	/// cannot be deserialized into this base type.
	/// </summary>
	[JsonPolymorphic(TypeDiscriminatorPropertyName = "Source")]
	[JsonDerivedType(typeof(QboCostEntryModel), typeDiscriminator: "QBO")]
	public abstract class ProjectCostEntryModel
	{
		public string Id { get; set; }

		public string ProjectId { get; set; }

		public string BuildingId { get; set; }

		/// <summary>
		/// Holds the discriminator value. QboCostEntryModel sets it to "QBO"; the serializer reads and
		/// writes it as the type discriminator, not as a property.
		/// </summary>
		[JsonIgnore]
		public string Source { get; set; }

		public ProjectCostType Type { get; set; }

		public decimal? Units { get; set; }

		public decimal? PerUnitCost { get; set; }

		/// <summary>
		/// Units, per-unit cost and total are all optional and are not tied together here.
		/// </summary>
		public decimal? TotalCost { get; set; }

		public string Name { get; set; }

		public string Description { get; set; }

		public DateTimeOffset TransactionDate { get; set; }

		public DateTimeOffset ImportedDate { get; set; }
	}

	public class QboCostEntryModel : ProjectCostEntryModel
	{
		public string AccountId { get; set; }

		public string BillId { get; set; }

		public string LineId { get; set; }

		public QboCostEntryModel()
		{
			// Kept equal to the discriminator so that Source matches the derived type.
			Source = "QBO";
		}
	}
}
