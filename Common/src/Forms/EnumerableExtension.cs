/*
 * Finds the zero-based position of the first element equal to item under the default equality
 * comparer, enumerating the source once and stopping at the match.
 */
using System.Collections.Generic;

namespace Common.Forms
{
    public static class EnumerableExtension
    {
        public static int IndexOf<T>(this IEnumerable<T> source, T item)
        {
            int index = 0;
            foreach (T x in source)
            {
                if (EqualityComparer<T>.Default.Equals(x, item))
                {
                    return index;
                }
                index++;
            }
            // Returned when nothing matched, including for an empty sequence.
            return -1;
        }
    }
}
