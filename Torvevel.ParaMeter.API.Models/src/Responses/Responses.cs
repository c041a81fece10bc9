namespace Torvevel.ParaMeter.API.Models.Responses;

// Results of long-running and import calls as the API returns them.
public class ContinuationResponse { }
public class ImportDataResponse { }
