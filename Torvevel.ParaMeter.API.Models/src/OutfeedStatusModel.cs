using Torvevel.ParaMeter.API.Models.Units;

namespace Torvevel.ParaMeter.API.Models
{
    /// <summary>
    /// Represents the outfeed status board
    /// </summary>
    public class OutfeedStatusModel
    {
        /// <summary>
        /// Particular unit currently overriding the outfeed review station
        /// </summary>
        public UnitModel Current { get; set; }

        /// <summary>
        /// The MPG belonging to Current
        /// </summary>
        public FilledMultiPanelGroupModel CurrentGroup { get; set; }

        /// <summary>
        /// Unit who previously overrode the outfeed review station
        /// </summary>
        public UnitModel Previous { get; set; }

        /// <summary>
        /// The MPG belonging to Previous
        /// </summary>
        public FilledMultiPanelGroupModel PreviousGroup { get; set; }
    }
}
