/*
 * Tech asset model covering identification, assignment to a user and a location, two external IDs,
 * and purchase and warranty details. Each property is tagged with an InputFormGroup label, and
 * some also carry DisplayName and Description metadata.
 */
using System;
using System.ComponentModel;
using Torvevel.ParaMeter.Common;
using Torvevel.ParaMeter.Common.Attributes;
using Torvevel.ParaMeter.Common.Enums;

namespace Torvevel.ParaMeter.API.Models.Assets
{
	public class TechAssetModel : AssetModel, IUserAssignedAssetModel
	{
		[InputFormGroup("Asset Details")]
		public string Brand { get; set; }
		[InputFormGroup("Asset Details")]
		public string Model { get; set; }
		[InputFormGroup("Asset Details")]
		public string TechAssetCategory { get; set; }

		[InputFormGroup("Asset Details")]
		public string SerialNumber { get; set; }

		[InputFormGroup("Asset Details")]
		public string AssetTag { get; set; }

		[InputFormGroup("Asset Assignment")]
		public SimpleUserModel AssignedUser { get; set; }
		
		[DisplayName("Intune ID")]
		[Description("Intune Device ID of the asset, if applicable.")]
		[InputFormGroup("Technical Details")]
		public string IntuneId { get; set; }

		[DisplayName("Azure AD ID")]
		[Description("Azure AD Object ID of the asset, if applicable.")]
		[InputFormGroup("Technical Details")]
		public string AzureAdId { get; set; }

		[InputFormGroup("Purchase Details")]
		public DateOnly? PurchaseDate { get; set; }

		[InputFormGroup("Purchase Details")]
		public DateOnly? WarrantyEndDate { get; set; }

		[DisplayName("Warranty Classification")]
		[Description("Warranty classification type.")]
		[InputFormGroup("Purchase Details")]
		public string WarrantyClass { get; set; }

		[InputFormGroup("Purchase Details")]
		public string PurchaseVendor { get; set; }

		[InputFormGroup("Purchase Details")]
		public string PurchaseOrderNumber { get; set; }

		/// <summary>
		/// AssetAssignedEventModel records the location as a string, but this property holds a
		/// LocationEntryModel.
		/// </summary>
		[InputFormGroup("Asset Assignment")]
		public LocationEntryModel AssignedLocation { get; set; }

		/// <summary>
		/// Defaults to the brand, model and serial number while no name is set. Setting Name replaces it.
		/// </summary>
		public override string Name
		{
			// Only null triggers the fallback, so an empty string stays empty. The fallback is
			// built on every read and never stored. For example, Brand "B", Model "M" and
			// SerialNumber "S1" give "B M (S1)", and all three null give " ()".
			get => base.Name ?? $"{Brand} {Model} ({SerialNumber})";
			set => base.Name = value;
		}
	}
}
