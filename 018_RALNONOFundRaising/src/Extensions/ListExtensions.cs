/*
 * Swaps the items at two indices in place and returns the same list so calls can be chained.
 */
using System.Collections.Generic;

namespace RALNONO.FundRaising.Extensions
{
    public static class ListExtensions
    {
        public static IList<T> Swap<T>(this IList<T> list, int indexA, int indexB)
        {
            T tmp = list[indexA];
            list[indexA] = list[indexB];
            list[indexB] = tmp;

            return list;
        }
    }
}
