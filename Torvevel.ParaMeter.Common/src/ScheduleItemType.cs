namespace Torvevel.ParaMeter.Common
{
    /// <summary>
    /// Defines the type of schedule item.
    /// </summary>
    public enum ScheduleItemType
    {
        /// <summary>
        /// Schedule item is for project manufacturing
        /// </summary>
        ProjectManufacturing,

        /// <summary>
        /// Schedule item is for shipping
        /// </summary>
        Shipping
    }
}
