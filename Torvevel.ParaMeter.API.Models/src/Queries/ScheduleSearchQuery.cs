namespace Torvevel.ParaMeter.API.Models.Queries;

// The body of a schedule search.
public class ScheduleSearchQuery { }
