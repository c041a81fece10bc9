namespace Torvevel.ParaMeter.API.Models.Scheduling
{
    using System;
    using System.ComponentModel.DataAnnotations;

    /// <summary>
    /// A base model for schedule items that have a start and end time.
    /// </summary>
    public class BaseScheduleItemWithTime : BaseScheduleItemModel
    {
        /// <summary>
        /// Gets or sets the start time of the base schedule item.
        /// </summary>
        [Required]
        public TimeOnly StartTime { get; set; }

        /// <summary>
        /// Gets or sets the end time of the base schedule item.
        /// </summary>
        [Required]
        public TimeOnly EndTime { get; set; }
    }
}
