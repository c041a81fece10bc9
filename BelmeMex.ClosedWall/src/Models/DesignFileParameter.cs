/*
 * Groups a project, a panel and file details that are handed to a tab when it is created.
 */
using ProductionDashboard.API.Core.Models;

namespace BelmeMex.ClosedWall.Models
{
    public class DesignFileParameter
    {
        public string Project { get; set; }
        public string Panel { get; set; }
        public DesignFileInfo Info { get; set; }
    }
}
