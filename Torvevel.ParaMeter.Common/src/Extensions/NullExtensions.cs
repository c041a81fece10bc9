/*
 * Guards that throw NullReferenceException on null and otherwise return the value, plus a helper
 * turning blank strings into null.
 */
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;

namespace Torvevel.ParaMeter.Common.Extensions;

public static class NullExtensions
{
	/// <summary>
	/// The message is the caller's argument expression, e.g. order.Customer.ThrowIfNull() reports
	/// order.Customer; [NotNull] lets the compiler treat it as non-null afterwards.
	/// </summary>
	public static object ThrowIfNull([NotNull] this object obj, [CallerArgumentExpression(nameof(obj))] string? paramName = null)
	{
		if (obj is null)
			throw new NullReferenceException(paramName);
		return obj;
	}

	public static T ThrowIfNull<T>([NotNull] this T obj, [CallerArgumentExpression(nameof(obj))] string? paramName = null)
	{
		if (obj is null)
			throw new NullReferenceException(paramName);
		return obj;
	}

	/// <summary>
	/// Uses the given error text as the message.
	/// </summary>
	public static T ThrowIfNull<T>([NotNull] this T obj, string error, [CallerArgumentExpression(nameof(obj))] string? paramName = null)
	{
		if (obj is null)
			throw new NullReferenceException(error);
		return obj;
	}

	public static string? UseNullIfEmpty(this string? value)
	{
		// Whitespace-only text counts as empty, so a blank string becomes null.
		if (string.IsNullOrWhiteSpace(value)) return null;
		return value;
	}
}
