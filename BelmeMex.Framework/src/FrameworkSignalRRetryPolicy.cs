/*
 * Reconnects every five seconds without limit, because this policy never returns null, and null is
 * what stops IRetryPolicy retries.
 */
using Microsoft.AspNetCore.SignalR.Client;

namespace BelmeMex.Framework
{
    public class FrameworkSignalRRetryPolicy : IRetryPolicy
    {
        public TimeSpan? NextRetryDelay(RetryContext retryContext)
        {
            return TimeSpan.FromSeconds(5);
        }
    }
}
