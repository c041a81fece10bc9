/*
 * Checks that the Sort extension reorders an ObservableCollection in place by a key when keys
 * repeat.
 */
using System.Collections.ObjectModel;
using BelmeMex.Common.Extensions;

namespace BelmeMex.Common.Tests;

public class ExtensionsTests
{
    [Fact]
    public void Sort_OrdersACollectionWithEqualItems()
    {
        var collection = new ObservableCollection<int>([1, 0, 1, 0]);

        collection.Sort(x => x);

        Assert.Equal([0, 0, 1, 1], collection);
    }
}
