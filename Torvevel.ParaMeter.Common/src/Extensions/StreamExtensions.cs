/*
 * Copies one stream to another through a fixed buffer and reports the running byte total after
 * each write.
 */
namespace Torvevel.ParaMeter.Common.Extensions;

public static class StreamExtensions
{
	public static async Task CopyToWithProgressAsync(this Stream source, Stream destination, int bufferSize, IProgress<long>? progress = null, CancellationToken cancellationToken = default)
	{
		if (source is null)
			throw new ArgumentNullException(nameof(source));
		if (!source.CanRead)
			throw new ArgumentException("Has to be readable", nameof(source));
		if (destination is null)
			throw new ArgumentNullException(nameof(destination));
		if (!destination.CanWrite)
			throw new ArgumentException("Has to be writable", nameof(destination));
		if (bufferSize < 0)
			throw new ArgumentOutOfRangeException(nameof(bufferSize));

		var buffer = new byte[bufferSize];
		long totalBytesRead = 0;
		int bytesRead;
		// A zero-byte read marks the end of the stream; only the bytes read are written, so a
		// short final chunk is not padded.
		while ((bytesRead = await source.ReadAsync(buffer, cancellationToken).ConfigureAwait(false)) != 0)
		{
			await destination.WriteAsync(buffer.AsMemory(0, bytesRead), cancellationToken).ConfigureAwait(false);
			totalBytesRead += bytesRead;
			// Reports are cumulative: chunks of 81920 then 1000 bytes report 81920, then 82920.
			progress?.Report(totalBytesRead);
		}
	}
}
