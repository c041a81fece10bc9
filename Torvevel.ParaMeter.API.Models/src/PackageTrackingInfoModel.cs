/*
 * Describes tracked shipments at two levels of detail. The simple model carries the identity,
 * carrier and archive flag. The full model adds the latest status, the time and place of the last
 * update, carrier messages and a history of status entries.
 */
using System.Collections.Generic;

namespace Torvevel.ParaMeter.API.Models
{
    public class SimplePackageTrackingInfoModel
    {
        public string ID { get; set; }

        public string TrackingNumber { get; set; }
        public string Carrier { get; set; }
        public bool Archived { get; set; }
        public string PackageDescription { get; set; }
    }

    public class PackageTrackingInfoModel : SimplePackageTrackingInfoModel
    {
        /// <summary>
        /// Null when no update time has been recorded.
        /// </summary>
        public DateTimeOffset? LastUpdate { get; set; }

        public string TrackingStatus { get; set; }
        public string StatusDetails { get; set; }

        public string LastUpdateLocation { get; set; }

        public bool ActionRequired { get; set; }
        public string Substatus { get; set; }

        /// <summary>
        /// The message and history lists start empty instead of null, so callers can enumerate them
        /// right away.
        /// </summary>
        public List<string> Messages { get; set; } = new();

        public List<PackageTrackingHistoryItemModel> History { get; set; } = new();
    }

    public class PackageTrackingHistoryItemModel
    {
        public string Location { get; set; }
        public string Status { get; set; }
        public string Substatus { get; set; }

        /// <summary>
        /// Null when the history entry carries no date.
        /// </summary>
        public DateTimeOffset? StatusDate { get; set; }

        public string Details { get; set; }
    }
}
