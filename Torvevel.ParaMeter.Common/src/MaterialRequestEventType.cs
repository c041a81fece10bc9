/*
 * Twelve request events with implicit values 0 to 11; only POProduced and PartiallyReceived carry
 * Description labels.
 */
using System.ComponentModel;

namespace Torvevel.ParaMeter.Common;

public enum MaterialRequestEventType
{
    Requested,
    Quoted,
    Approved,
    Cancelled,
    [Description("PO Produced")]
    POProduced,
    Ordered,
    Shipped,
    [Description("Partially Received")]
    PartiallyReceived,
    Received,
    Returned,
    Paid,
    Fulfilled
}
