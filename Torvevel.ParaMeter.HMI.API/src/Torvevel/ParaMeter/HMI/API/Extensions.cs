/*
 * Lets a caller attach callbacks to a Refit call without unwrapping it. Each method awaits the
 * call and runs the callback only when the response's Error matches its case. It then returns the
 * same response, so calls chain, as in await
 * client.GetProjectList(false).OnError(log).OnSuccess(use).
 */
using Refit;

namespace Torvevel.ParaMeter.HMI.API;

public static class Extensions
{
    public static async Task<IApiResponse> OnError(this Task<IApiResponse> task, Action<IApiResponse> execute)
    {
        var response = await task;
        if (response.Error is not null)
        {
            execute(response);
        }

        return response;
    }

    public static async Task<IApiResponse<T>> OnError<T>(this Task<IApiResponse<T>> task, Action<IApiResponse<T>> execute)
    {
        var response = await task;
        if (response.Error is not null)
        {
            execute(response);
        }

        return response;
    }

    /// <summary>
    /// Success here means only that Error is null. An exception thrown by the task or by the
    /// callback passes straight to the caller.
    /// </summary>
    public static async Task<IApiResponse> OnSuccess(this Task<IApiResponse> task, Action<IApiResponse> execute)
    {
        var response = await task;
        if (response.Error is null)
        {
            execute(response);
        }

        return response;
    }

    public static async Task<IApiResponse<T>> OnSuccess<T>(this Task<IApiResponse<T>> task, Action<IApiResponse<T>> execute)
    {
        var response = await task;
        if (response.Error is null)
        {
            execute(response);
        }

        return response;
    }
}
