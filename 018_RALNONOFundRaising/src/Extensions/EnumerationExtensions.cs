/*
 * Gives the last matching index, or -1 when none match. Each element maps to its position or -1,
 * and Max picks the largest; an empty sequence makes Max throw.
 */
using System.Collections.Generic;
using System.Linq;

namespace RALNONO.FundRaising.Extensions
{
    public static class EnumerationExtensions
    {
        public static int IndexOf<T>(this IEnumerable<T> obj, T value)
        {
            return obj.Select((a, i) => a.Equals(value) ? i : -1).Max();
        }

        public static int IndexOf<T>(this IEnumerable<T> obj, T value, IEqualityComparer<T> comparer)
        {
            return obj.Select((a, i) => comparer.Equals(a, value) ? i : -1).Max();
        }
    }
}
