using System.IO;
using System.Net.Http;

namespace BelmeMex.Framework.Services;

/// <summary>
///     Provides helper extension methods for interacting with <see cref="HttpResponseMessage" /> instances.
/// </summary>
public static class HttpResponseMessageHelper
{
    /// <summary>
    ///     Converts the body of the HTTP response to a stream in memory.
    /// </summary>
    /// <param name="message">The message to convert.</param>
    /// <returns>
    ///     An asynchronous task that returns a <see cref="MemoryStream" /> of the body if the response is successful;
    ///     otherwise, <see langword="null" />.
    /// </returns>
    public static async Task<MemoryStream?> ConvertToMemoryStream(this HttpResponseMessage message)
    {
        // Created before the status check, so on failure this stream is simply discarded and null
        // is returned.
        var memoryStream = new MemoryStream();

        if (message.IsSuccessStatusCode && message.Content != null)
        {
            // Only the network stream is disposed here; the memory stream is handed to the caller,
            // who must dispose it.
            using (var contents = await message.Content.ReadAsStreamAsync())
            {
                await contents.CopyToAsync(memoryStream);
            }
            
            // Rewound because CopyToAsync leaves the position at the end, and readers would
            // otherwise see no data.
            memoryStream.Position = 0;
            return memoryStream;
        }

        return null;
    }
}
