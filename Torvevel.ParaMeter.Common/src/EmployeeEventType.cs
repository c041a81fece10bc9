namespace Torvevel.ParaMeter.Common
{
    /// <summary>
    /// Defines the type of employee event.
    /// </summary>
    public enum EmployeeEventType
    {
        /// <summary>
        /// Employee profile was created
        /// </summary>
        Created,

        /// <summary>
        /// Employee profile was deactivated
        /// </summary>
        Deactivated,

        /// <summary>
        /// Employee profile was reactivated
        /// </summary>
        Reactivated
    }
}
