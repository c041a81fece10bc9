namespace Torvevel.ParaMeter.API.Models.Notifications;

// Notifications, subscriptions and their mappings as the API returns them.
public class NotificationModel { }
public class NotificationSubscriptionModel { }
public class NotificationMappingsModel { }
