/*
 * String helpers for URL encoding, UTF-8 Base64 round trips and defaults for empty text.
 */
using System.Net;
using System.Text;

namespace Torvevel.ParaMeter.Common.Extensions;

public static class StringExtensions
{
	public static string UrlEncode(this string input)
	{
		return WebUtility.UrlEncode(input);
	}

	public static string Base64Encode(this string input)
	{
		var bytes = Encoding.UTF8.GetBytes(input);
		return Convert.ToBase64String(bytes);
	}

	public static string Base64Decode(this string input)
	{
		// Throws FormatException when the input is not valid Base64.
		var bytes = Convert.FromBase64String(input);
		return Encoding.UTF8.GetString(bytes);
	}

	public static string UrlDecode(this string input)
	{
		return WebUtility.UrlDecode(input);
	}

	public static string IfEmpty(this string input, string @default)
	{
		// Only null or empty text is replaced; a single space is kept.
		return string.IsNullOrEmpty(input) ? @default : input;
	}
}
