/*
 * Equality helpers for the data contracts: arrays are compared as unordered collections, and null
 * strings match empty ones.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Galmeria.Phoenix.Configuration.HipcModel
{
    internal static class Comparers
    {
        internal static bool ArrayEquals<TSource, TKey>(IEnumerable<TSource> left, IEnumerable<TSource> right, Func<TSource, TKey> keySelector, IEqualityComparer<TSource> comparer = null)
        {
            // Exactly one null gives false and two nulls give true; otherwise both are sorted by
            // key and compared pairwise, so {b,a} equals {a,b} but {a,a} does not equal {a}.
            return !(left == null ^ right == null) &&
                   (left == null || left.OrderBy(keySelector).SequenceEqual(right.OrderBy(keySelector), comparer));
        }

        internal static bool ArrayEquals<TSource>(IEnumerable<TSource> left, IEnumerable<TSource> right)
        {
            return ArrayEquals(left, right, x => x, null);
        }

        internal static bool StringsEqual(string value1, string value2)
        {
            return (string.IsNullOrEmpty(value1) && string.IsNullOrEmpty(value2)) || string.Equals(value1, value2);
        }
    }
}
