using System.Collections.Generic;
using System.Linq;

namespace TaldaNia.LeasedLine.Common.Extensions
{
    /// <summary>
    /// 集合扩展方法
    /// </summary>
    public static class ListExtensions
    {
        /// <summary>
        /// 复制集合，返回一个新数组（对新数组的修改不影响原集合）
        /// </summary>
        /// <typeparam name="T">元素类型</typeparam>
        /// <param name="source">原集合</param>
        /// <returns>新数组</returns>
        public static T[] CopyArray<T>(this IEnumerable<T> source)
        {
            return source.ToArray();
        }
    }
}
