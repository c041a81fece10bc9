/*
 * Six sales priorities with implicit values 0 to 5, where Low is the default.
 */
namespace Torvevel.ParaMeter.Common.Enums.Sales
{
    public enum SalesPriority
    {
        Low,
        Medium,
        High,
        OnHold,
        Cancelled,
        Lost
    }
}
