/*
 * String extensions that strip characters from text. FilterHTMLKey removes every underscore and
 * vertical bar, FilterBracket removes the full-width 【 and 】 brackets, and both return null or
 * empty input unchanged.
 */
using System;

namespace TaldaNia.LeasedLine.WinForm.Finance.Common
{
    /// <summary>
    /// 过滤器
    /// </summary>
    public static class Filter
    {
        /// <summary>
        /// 过滤替换对应的键值
        /// </summary>
        /// <param name="str">过滤的字段</param>
        /// <returns></returns>
        public static string FilterHTMLKey(this string str)
        {

            if (string.IsNullOrEmpty(str))
            {
                return str;
            }


            // Characters are removed rather than replaced with spaces, so neighbouring text joins:
            // "a_b|c" becomes "abc".
            str = str.Replace("_", "");
            str = str.Replace("|", "");
            return str;
        }

        /// <summary>
        /// 过滤替换对应的括号
        /// </summary>
        /// <param name="str">过滤的字段</param>
        /// <returns></returns>
        public static string FilterBracket(this string str)
        {
            if (string.IsNullOrEmpty(str))
            {
                return str;
            }

            str = str.Replace("【", "");
            str = str.Replace("】", "");
            return str;
        }
    }
}
