/*
 * Two list helpers: a test that is true for a null or empty non-generic IList, and a loop that
 * runs an action on each item.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace BrineRen.CollectionExtensions
{
    public static class ListExtensions
    {
        public static bool IsNullOrEmptyIList(this IList list)
        {
            return list == null || list.Count == 0;
        }

        public static void ForEachExt<T>(this IEnumerable<T> items, Action<T> action)
        {
            // A null sequence throws here, and the action sees the items in enumeration order.
            foreach (T item in items)
            {
                action(item);
            }
        }
    }
}
