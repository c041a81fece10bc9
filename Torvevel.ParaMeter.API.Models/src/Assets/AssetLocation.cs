/*
 * Plain data holder for one asset's identity, type and position.
 */
using Torvevel.ParaMeter.Common;

namespace Torvevel.ParaMeter.API.Models.Assets
{
    public class AssetLocation
    {
        public string AssetId { get; set; }
        public AssetType AssetType { get; set; }
        /// <summary>
        /// The coordinates and heading are strings, and nothing here parses or range-checks them.
        /// </summary>
        public string Lat { get; set; }
        public string Long { get; set; }
        public string Heading { get; set; }
        public string Address { get; set; }
    }
}
