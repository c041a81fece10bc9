/*
 * Carries an asset's identifier, coordinates, heading and address, all held as unvalidated
 * strings.
 */
namespace Torvevel.ParaMeter.API.Models.Assets
{
    public class AssetLocationModel
    {
        public string AssetId { get; set; }
        public string Lat { get; set; }
        public string Long { get; set; }
        public string Heading { get; set; }
        public string Address { get; set; }
    }
}
