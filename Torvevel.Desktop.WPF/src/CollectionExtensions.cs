using Torvevel.ParaMeter.Common.Extensions;

namespace Torvevel.Desktop.WPF;

public static class CollectionExtensions
{
    /// <summary>
    /// Adds every item to the collection, in order.
    /// </summary>
    public static void AddAll<T>(this ICollection<T> collection, IEnumerable<T> items)
    {
        collection.AddRange(items);
    }
}
