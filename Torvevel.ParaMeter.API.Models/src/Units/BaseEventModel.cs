using Torvevel.ParaMeter.Common;

using System.Text.Json.Serialization;

namespace Torvevel.ParaMeter.API.Models.Units
{
    /// <summary>
    /// Represents an event which has occurred over the course of a <see cref="UnitModel"/>'s lifetime.
    /// </summary>
    public class BaseEventModel
    {
        /// <summary>
        /// The unique identifier of the event itself
        /// </summary>
        public string? Id { get; set; }

        /// <summary>
        /// When this event was created
        /// </summary>
        public DateTimeOffset Timestamp { get; set; }

        /// <summary>
        /// Which factory station this event occurred at
        /// </summary>
        public Station Station { get; set; }

        /// <summary>
        /// The kind of event which was created
        /// </summary>
        [JsonPropertyOrder(-10)]
        public EventType Type { get; set; }

        /// <summary>
        /// An optional human friendly description offering additional details describing the event
        /// </summary>
        public string? Notes { get; set; }
    }
}
