/*
 * Assorted helpers: list and membership shortcuts, week bounds, parsing and rounding,
 * null-tolerant iteration, and yes/no text. The ForEach overloads return the sequence they were
 * given, so calls chain, and they do nothing on null.
 */
using System.Runtime.CompilerServices;

namespace Torvevel.ParaMeter.Common.Extensions;

public static class Extensions
{
	public static List<T> InsertR<T>(this List<T> source, int index, T item)
	{
		source.Insert(index, item);
		return source;
	}

	public static bool In<T>(this T item, T[] values) => values.Contains(item);

	// Get the start and end of the current week, week ends on Saturday (inclusive).
	public static (DateOnly, DateOnly) GetWeekDates(this DateOnly date)
	{
		// For a Wednesday (3), start is three days back on Sunday and end is three days on,
		// Saturday.
		var start = date.AddDays(-(int)date.DayOfWeek); // Sunday = 0
		var end = date.AddDays(6 - (int)date.DayOfWeek);
		return (start, end);
	}

	public static int AsIntOrZero(this string input)
	{
		// Null, non-numeric or out-of-range text all yield 0.
		return int.TryParse(input, out var output) ? output : 0;
	}

	public static int Round(this double value)
	{
		// Math.Round rounds halves to even: 2.5 gives 2, 3.5 gives 4.
		return (int)Math.Round(value);
	}

	public static double Round(this double value, int places)
	{
		return Math.Round(value, places);
	}

	public static void AddRange<T>(this ICollection<T> collection, IEnumerable<T>? items)
	{
		// A null items leaves the collection unchanged.
		items.ForEach(collection.Add);
	}

	public static IEnumerable<T>? ForEach<T>(this IEnumerable<T>? items, Action<KeyValuePair<int, T>> action)
	{
		return items.ForEach((int i, T item) => action(new KeyValuePair<int, T>(i, item)));
	}

	public static IEnumerable<T>? ForEach<T>(this IEnumerable<T>? items, Action<int, T> action)
	{
		if (items is null) return items;

		var i = 0;
		foreach (var item in items)
			action(i++, item);
		return items;
	}

	public static IEnumerable<T>? ForEach<T>(this IEnumerable<T>? items)
	{
		if (items is null) return items;

		// Drains the enumerator so deferred work runs once; enumerating the returned sequence
		// again reruns it.
		using (var enumerator = items.GetEnumerator())
			while (enumerator.MoveNext()) { }
		return items;
	}

	public static IEnumerable<T>? ForEach<T>(this IEnumerable<T>? items, Action<T> action)
	{
		if (items is null) return items;

		foreach (var item in items)
			action(item);
		return items;
	}

	/// <summary>
	/// A null nullValue also falls back to Unknown.
	/// </summary>
	public static string ToYesNo(this bool? value, string nullValue = "Unknown") => (value is null ? nullValue ?? "Unknown" : (bool)value ? "Yes" : "No");
}
