// Stand-in for AForge.Video.DirectShow.FilterInfo, FilterInfoCollection and FilterCategory
// (a camera device library not served here). The collection finds no device.
using System.Collections;

namespace AForge.Video.DirectShow;

public class FilterInfo
{
    public FilterInfo(string monikerString)
    {
        MonikerString = monikerString;
        Name = monikerString;
    }

    public string Name { get; }

    public string MonikerString { get; }
}

public class FilterInfoCollection : IEnumerable<FilterInfo>
{
    private readonly List<FilterInfo> _filters = new();

    /// <summary>
    /// No DirectShow device enumeration is available here, so the collection is empty.
    /// </summary>
    public FilterInfoCollection(Guid category)
    {
    }

    public IEnumerator<FilterInfo> GetEnumerator() => _filters.GetEnumerator();

    IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
}

public static class FilterCategory
{
    public static readonly Guid VideoInputDevice = new("860BB310-5D01-11D0-BD3B-00A0C911CE86");
}
