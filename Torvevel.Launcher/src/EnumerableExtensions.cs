using System;
using System.Collections.Generic;
using System.Linq;

namespace Torvevel.Launcher;

public static class EnumerableExtensions
{
    /// <summary>
    /// Returns every element whose key is the greatest, in source order; an empty source gives none.
    /// </summary>
    public static IEnumerable<TSource> MaxByPolyfill<TSource, TKey>(this IEnumerable<TSource> source, Func<TSource, TKey> keySelector)
    {
        var items = source.ToList();
        if (items.Count == 0)
            return items;
        var max = items.Select(keySelector).Max();
        return items.Where(x => Comparer<TKey>.Default.Compare(keySelector(x), max) == 0);
    }
}
