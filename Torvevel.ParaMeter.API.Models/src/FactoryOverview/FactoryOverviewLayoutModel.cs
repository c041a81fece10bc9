namespace Torvevel.ParaMeter.API.Models.FactoryOverview;

// The factory overview layout as the API returns it.
public class FactoryOverviewLayoutModel { }
