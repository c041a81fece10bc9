/*
 * Pairs a current and a last item for each of four slots named FM, BT6, RBC and BT8. Every slot
 * starts as an empty item instead of null, so readers can call IsInvalid without checking for null
 * first.
 */
using Torvevel.ParaMeter.Common;
using System.Text.Json;
namespace Torvevel.ParaMeter.API.Models
{
    public class LineStatusModel
    {
		public LineStatusModelValueItem CurrentFM { get; set; } = new LineStatusModelValueItem();

		public LineStatusModelValueItem CurrentBT6 { get; set; } = new LineStatusModelValueItem();

		public LineStatusModelValueItem CurrentRBC { get; set; } = new LineStatusModelValueItem();

		public LineStatusModelValueItem CurrentBT8 { get; set; } = new LineStatusModelValueItem();


		public LineStatusModelValueItem LastFM { get; set; } = new LineStatusModelValueItem();

		public LineStatusModelValueItem LastBT6 { get; set; } = new LineStatusModelValueItem();

		public LineStatusModelValueItem LastRBC { get; set; } = new LineStatusModelValueItem();

		public LineStatusModelValueItem LastBT8 { get; set; } = new LineStatusModelValueItem();

	}
    public class LineStatusModelValueItem
    {
        public string ItemId { get; set; }
        public string ItemName { get; set; }
        public string BuildingName { get; set; }

        public string BuildingId { get;set; }

        /// <summary>
        /// An item is invalid when its name, building name or building id is null or empty. ItemId
        /// is not checked, so a newly constructed item, with all fields null, is always invalid.
        /// </summary>
        public bool IsInvalid()
        {
            return string.IsNullOrEmpty(ItemName) || string.IsNullOrEmpty(BuildingName) || string.IsNullOrEmpty(BuildingId);
        }
    }
}
