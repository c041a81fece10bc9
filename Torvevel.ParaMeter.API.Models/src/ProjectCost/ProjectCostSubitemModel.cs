namespace Torvevel.ParaMeter.API.Models.ProjectCost;

// A project cost sub-item as the API returns it.
public class ProjectCostSubitemModel { }
