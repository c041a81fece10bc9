/*
 * Implements IGrouping by pairing one PeriodOccurrance key with a mutable list, so PeriodTools can
 * fill buckets and return them as ordinary groupings.
 */
using System.Collections;

namespace Torvevel.ParaMeter.Common
{
    internal class PeriodGrouping<TElement> : IGrouping<PeriodOccurrance, TElement>
    {
        private readonly PeriodOccurrance _key;
        private readonly List<TElement> _values;

        public PeriodGrouping(PeriodOccurrance key, List<TElement> values)
        {
            _key = key;
            _values = values ?? throw new ArgumentNullException(nameof(values));
        }

        public PeriodGrouping(PeriodOccurrance key)
        {
            _key = key;
            _values = new List<TElement>();
        }

        public PeriodOccurrance Key => _key;

        /// <summary>
        /// Exposes the same list that enumeration reads, so items added here appear when the
        /// grouping is enumerated.
        /// </summary>
        internal List<TElement> Values => _values;

        public IEnumerator<TElement> GetEnumerator()
        {
            return _values.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }
}
