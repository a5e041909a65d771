/*
 * An extension method that wraps any IList<T> in a SortableBindingList<T>, which copies the items,
 * so later sorting leaves the source list alone.
 */
using System.Collections.Generic;

namespace TaldaNia.LeasedLine.WinForm.Controls
{
    /// <summary>
    /// 集合转换
    /// </summary>
    public static class Transformer
    {
        /// <summary>
        /// 转换为可排序的绑定列表（复制元素）
        /// </summary>
        public static SortableBindingList<T> ToSortableBindingList<T>(this IList<T> list)
        {
            return new SortableBindingList<T>(list);
        }
    }
}
