namespace Torvevel.ParaMeter.API.Models.Jobs;

// The state of a background job as the API returns it.
public class JobStatusResult { }
