using Torvevel.ParaMeter.Common.Enums.Scheduling;

namespace Torvevel.ParaMeter.API.Models.Scheduling
{
    /// <summary>
    /// A scheduled piece of work; the schedule item converter picks its subclass from Type.
    /// </summary>
    public class BaseScheduleItemModel
    {
        public string Id { get; set; }

        public ScheduleItemType Type { get; set; }

        public string ProjectId { get; set; }
    }
}
