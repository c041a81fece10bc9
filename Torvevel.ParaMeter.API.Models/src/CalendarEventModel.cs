/*
 * Holds one calendar event as plain data: subject, body, event type, start and end offsets,
 * all-day and cancelled flags, location and a link to its series master.
 */
using Torvevel.ParaMeter.Common;

namespace Torvevel.ParaMeter.API.Models
{
    public class CalendarEventModel
    {
        public string Subject { get; set; }
        public string Body { get; set; }
        public CalendarEventType Type { get; set; }
        public DateTimeOffset Start { get; set; }
        public DateTimeOffset End { get; set; }
        public string ICalUID { get; set; }
        public bool IsAllDay { get; set; }
        public bool IsCancelled { get; set; }
        public string Location { get; set; }
        /// <summary>
        /// Recurrence is typed dynamic, so its members are resolved only at run time and are not
        /// checked by the compiler.
        /// </summary>
        public dynamic Recurrence { get; set; }
        public string SeriesMasterId { get; set; }
    }
}
