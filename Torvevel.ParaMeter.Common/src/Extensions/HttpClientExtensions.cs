/*
 * Downloads a URL into a stream and reports progress as a fraction from 0 to 1 when the server
 * sends a content length.
 */
using System.Diagnostics.CodeAnalysis;

namespace Torvevel.ParaMeter.Common.Extensions;

public static class HttpClientExtensions
{
	public static async Task DownloadWithProgressAsync(this HttpClient client, string requestUri, Stream destination, IProgress<float>? progress = null, CancellationToken cancellationToken = default)
	{
		// ResponseHeadersRead returns once headers arrive, so the body is streamed instead of
		// buffered; a non-success status throws next.
		using var response = await client.GetAsync(requestUri, HttpCompletionOption.ResponseHeadersRead, cancellationToken);
		response.EnsureSuccessStatusCode();

		var contentLength = response.Content.Headers.ContentLength;

		using var download = await response.Content.ReadAsStreamAsync(cancellationToken);

		if (progress is null || contentLength is null)
		{
			await download.CopyToAsync(destination, cancellationToken);
			return;
		}
		// Converts cumulative bytes to a fraction, e.g. 40960 of 81920 bytes reports 0.5.
		var progressWrapper = new Progress<long>(totalBytes => progress.Report((float)totalBytes / contentLength.Value));
		await download.CopyToWithProgressAsync(destination, bufferSize: 81920, progress: progressWrapper, cancellationToken: cancellationToken);
		progress.Report(1);
	}
}
