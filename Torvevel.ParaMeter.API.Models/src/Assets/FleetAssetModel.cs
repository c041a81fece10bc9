/*
 * Abstract base for the trailer and vehicle models, holding registration, insurance and
 * identification fields. Those subclasses set AssetType in their constructors.
 */
using System;

using Torvevel.ParaMeter.Common;
using Torvevel.ParaMeter.Common.Attributes;
using Torvevel.ParaMeter.Common.Enums;

namespace Torvevel.ParaMeter.API.Models.Assets
{
	public abstract class FleetAssetModel : AssetModel
	{
		public string Notes { get; set; }
		public string Vin { get; set; }

		/// <summary>
		/// Nullable, so an unknown year or date stays null instead of taking a default value.
		/// </summary>
		public int? Year { get; set; }

		public string Make { get; set; }

		public string Model { get; set; }

		public string InsurancePolicyNumber { get; set; }

		public string InsuranceCompany { get; set; }

		public DateOnly? InsuranceExpiration { get; set; }

		public string LicensePlate { get; set; }

		public string LicensePlateProvince { get; set; }

		public DateOnly? LicensePlateExpiration { get; set; }

	}
}
