/*
 * A tech asset with four added phone fields under one form group. It inherits TechAssetModel's
 * assignment fields, purchase details and the Name fallback.
 */
using Torvevel.ParaMeter.Common;
using Torvevel.ParaMeter.Common.Attributes;
using Torvevel.ParaMeter.Common.Enums;

namespace Torvevel.ParaMeter.API.Models.Assets
{
	public class CellPhoneAssetModel : TechAssetModel
	{
		[InputFormGroup("Phone Details")]
		public string PhoneNumber { get; set; }
		[InputFormGroup("Phone Details")]
		public string Carrier { get; set; }
		[InputFormGroup("Phone Details")]
		public string Imei { get; set; }
		[InputFormGroup("Phone Details")]
		public string PlanDetails { get; set; }
	}
}
