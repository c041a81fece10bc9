namespace Torvevel.ParaMeter.API.Models
{
    /// <summary>
    /// A collection of dashboard components combined to form a user or classroom dashboard
    /// </summary>
    public class DashboardComponentLayoutModel
    {
        /// <summary>
        /// Uniquely Identifies the set of components
        /// </summary>
        public string Id { get; set; }
        /// <summary>
        /// The particular user who this layout belongs to
        /// </summary>
        public string UserId { get; set; }

        /// <summary>
        /// The list of contained components to be shown in some particular order/layout
        /// </summary>
        public List<DashboardComponentModel> Components { get; set; } = new();
    }
}
