namespace Torvevel.ParaMeter.API.Models
{
    /// <summary>
    /// A paginated list containing an arbitrary item type.
    /// </summary>
    /// <typeparam name="T"></typeparam>
    public class PaginatedList<T> : List<T>
    {
        public int Page { get; set; }
        public int RequestedCount { get; set; }

        /// <summary>
        /// Holds only the items passed in; Page and RequestedCount are labels, so the caller must
        /// already have skipped and taken the page.
        /// </summary>
        public PaginatedList(IEnumerable<T> items, int page, int requestedCount) : base(items)
        {
            Page = page;
            // The list can hold fewer than RequestedCount items, such as on the last page.
            RequestedCount = requestedCount;
        }
    }

    /// <summary>
    /// Helper methods for converting some Enumerable type into a paginated list containing the approriate
    /// page and metadata
    /// </summary>
    public static class PaginatedListExtensions
    {
        /// <summary>
        /// Convert any IEnumerable source into a paginated list
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="source"></param>
        /// <param name="page"></param>
        /// <param name="requestedCount"></param>
        /// <returns></returns>
        public static PaginatedList<T> ToPaginatedList<T>(this IEnumerable<T> source, int page, int requestedCount)
        {
            // Copies the whole source without slicing it; page only goes on as metadata.
            return new(source, page, requestedCount);
        }
    }
}
