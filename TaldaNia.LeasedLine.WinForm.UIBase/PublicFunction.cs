/*
 * Two static helpers for forms: one cleans search keywords, the other copies a sequence into an
 * array.
 */
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;

namespace TaldaNia.LeasedLine.WinForm.UIBase
{
    /// <summary>
    /// 窗体公用方法
    /// </summary>
    public static class PublicFunction
    {
        /// <summary>
        /// 过滤查询关键字：去掉引号和模糊查询的通配符，只按输入的文字查找
        /// </summary>
        public static string FilterKeyWord(string keyWord)
        {
            // Removes quotes, %, _ and square brackets. For example, a_b%' becomes ab, and null
            // becomes an empty string.
            return keyWord == null ? string.Empty : Regex.Replace(keyWord, @"['""%_\[\]]", string.Empty);
        }

        /// <summary>
        /// 复制一份集合
        /// </summary>
        public static T[] CopyArray<T>(IEnumerable<T> source)
        {
            // ToArray builds a new array, so later changes to the source don't show up in it.
            return source.ToArray();
        }
    }
}
