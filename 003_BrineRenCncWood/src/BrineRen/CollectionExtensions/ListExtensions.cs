using System.Collections;

namespace BrineRen.CollectionExtensions
{
    public static class ListExtensions
    {
        public static bool IsNullOrEmptyIList(this IList list)
        {
            return list == null || list.Count == 0;
        }
    }
}
