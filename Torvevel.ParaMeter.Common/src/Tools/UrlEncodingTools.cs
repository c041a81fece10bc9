/*
 * Wraps values as "~b" followed by Base64Encode output, and reverses either that form or plain
 * URL-encoded text.
 */
using System.Diagnostics.CodeAnalysis;
using Torvevel.ParaMeter.Common.Extensions;

namespace Torvevel.ParaMeter.Common.Tools
{
    public static class UrlEncodingTools
    {
        public static string Encode(string value)
        {
            // A value that already carries the prefix is returned unchanged, so encoding twice
            // gives the same string.
            if (IsEncoded(value))
            {
                return value;
            }
            return "~b" + value.Base64Encode();
        }

        public static bool IsEncoded(string value)
        {
            return value != null && value.StartsWith("~b");
        }

        [return: NotNullIfNotNull(nameof(value))]
        public static string? DecodeValue(string? value)
        {
            if (value == null)
            {
                return null;
            }

            if (IsEncoded(value))
            {
                // Drops the two-character prefix, then applies Base64Decode and UrlDecode in that
                // order; a plain value that happens to start with "~b" also takes this path.
                return value[2..^0].Base64Decode().UrlDecode();
            }
            else
            {
                return value.UrlDecode();
            }
        }
    }
}
