/*
 * Delivery channels for subscriptions; Unknown is the default value 0.
 */
namespace Torvevel.ParaMeter.Common.Enums;

public enum NotificationSubscriptionType
{
    Unknown,
    Email,
    Browser,
    Mobile
}
