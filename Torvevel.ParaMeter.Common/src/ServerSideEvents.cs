/*
 * Holds event name strings for server-side events, grouped by screen area in nested classes so
 * that senders and listeners share one spelling.
 */
namespace Torvevel.ParaMeter.Common;

public class ServerSideEvents
{
    public class HMI
    {
        public class LineStatus
        {
            /// <summary>
            /// line-status-changed
            /// </summary>
            public const string STATUS_CHANGED = "line-status-changed";
        }

        /// <summary>
        /// This carries the same event name string as LineStatus.STATUS_CHANGED.
        /// </summary>
        public class Outfeed
        {
            /// <summary>
            /// line-status-changed
            /// </summary>
            public const string STATUS_CHANGED = "line-status-changed";
        }

        public static class ClosedWalls
        {
            public const string PANEL_UPDATED = "panel-updated";
            public const string TABLE_LAYOUT_UPDATED = "table-layout-updated";
            public const string TABLE_LAYOUT_CLEARED = "table-layout-cleared";
        }

        /// <summary>
        /// These are two opposite event names for whether a component is completed.
        /// </summary>
        public static class Components
        {
            public const string COMPONENT_COMPLETED = "component-completed";
            public const string COMPONENT_INCOMPLETED = "component-incompleted";
        }
    }
}
