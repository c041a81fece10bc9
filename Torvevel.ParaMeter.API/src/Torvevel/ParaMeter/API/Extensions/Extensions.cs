/*
 * Fluent helpers for awaited Refit responses. Each one awaits the task and runs the callback only
 * when IsSuccessful matches: false for OnError, true for OnSuccess. It then returns the same
 * response, so calls chain, as in client.Get().OnError(log).OnSuccess(use).
 */
using Refit;

namespace Torvevel.ParaMeter.API.Extensions
{

    public static class Extensions
    {
        /// <summary>
        /// If the awaited task faults, the exception propagates and the callback never runs; an
        /// exception thrown by the callback also propagates and the response is not returned.
        /// </summary>
        public static async Task<IApiResponse> OnError(this Task<IApiResponse> task, Action<IApiResponse> execute)
        {
            var response = await task;
            if (!response.IsSuccessful)
            {
                execute(response);
            }
            return response;
        }

        public static async Task<IApiResponse<T>> OnError<T>(this Task<IApiResponse<T>> task, Action<IApiResponse<T>> execute)
        {
            var response = await task;
            if (!response.IsSuccessful)
            {
                execute(response);
            }
            return response;
        }

        public static async Task<IApiResponse> OnSuccess(this Task<IApiResponse> task, Action<IApiResponse> execute)
        {
            var response = await task;
            if (response.IsSuccessful)
            {
                execute(response);
            }
            return response;
        }

        public static async Task<IApiResponse<T>> OnSuccess<T>(this Task<IApiResponse<T>> task, Action<IApiResponse<T>> execute)
        {
            var response = await task;
            if (response.IsSuccessful)
            {
                execute(response);
            }
            return response;
        }
    }
}
