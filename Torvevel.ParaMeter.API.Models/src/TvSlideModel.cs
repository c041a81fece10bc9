/*
 * Describes a TV slide by id, name, slide type and archive flag.
 */
using Torvevel.ParaMeter.Common;
using Torvevel.ParaMeter.Common.Attributes;

namespace Torvevel.ParaMeter.API.Models
{
    public class TvSlideModel
    {
        [SkipValidation]
        public string Id { get; set; }
        public string Name { get; set; }
        public TvSlideType Type { get; set; }

        public bool Archived { get; set; }
    }
}
