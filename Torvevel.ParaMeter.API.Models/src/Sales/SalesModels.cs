namespace Torvevel.ParaMeter.API.Models.Sales;

// Sales leads as the API returns them.
public class SalesLeadModel { }

