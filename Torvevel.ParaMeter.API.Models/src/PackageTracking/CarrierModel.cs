namespace Torvevel.ParaMeter.API.Models.PackageTracking;

// A package carrier as the API returns it.
public class CarrierModel { }
