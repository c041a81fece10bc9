/*
 * Location entry tied to a named site; the constructor presets the inherited type to SITE.
 */
using Torvevel.ParaMeter.Common;

namespace Torvevel.ParaMeter.API.Models
{
    public class SiteLocationEntryModel : LocationEntryModel
    {
        public string Site { get; set; }
        public SiteLocationEntryModel()
        {
            Type = LocationType.SITE;
        }
    }
}
