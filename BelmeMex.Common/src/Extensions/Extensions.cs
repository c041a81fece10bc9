using System.Collections.ObjectModel;
using System.Linq;

namespace BelmeMex.Common.Extensions;

public static class Extensions
{
	public static void Sort<TSource, TKey>(this ObservableCollection<TSource> collection, System.Func<TSource, TKey> keySelector)
    {
        // Sorts in place with Move, so bindings see move notifications rather than a reset.
        var ordered = collection.OrderBy(keySelector).ToList();
        for (int i = 0; i < ordered.Count(); i++)
        {
            // The search starts at i, so an equal item already placed before i is not moved again.
            collection.Move(collection.ToList().IndexOf(ordered[i], i), i);
        }
    }
}
