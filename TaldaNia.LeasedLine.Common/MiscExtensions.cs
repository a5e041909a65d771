/*
 * Converts loosely typed values to int with a fallback default, and tests an int against a list of
 * values.
 */
using System;

namespace TaldaNia.LeasedLine.Common
{
    /// <summary>
    /// 通用扩展方法（数字转换等）
    /// </summary>
    public static class MiscExtensions
    {
        /// <summary>
        /// 转换为 int（枚举取其数值，字符串按数字解析），不能转换时返回 0
        /// </summary>
        public static int Int(this object obj)
        {
            return obj.ToInt(0);
        }

        /// <summary>
        /// 转换为 int（枚举取其数值，字符串按数字解析），不能转换时返回默认值
        /// </summary>
        public static int ToInt(this object obj, int defaultValue)
        {
            // Null and DBNull, as read from a DataRow, both return the default.
            if (obj == null || obj is DBNull)
            {
                return defaultValue;
            }
            int result;
            if (obj is string)
            {
                // Strings are parsed with int.TryParse, so "12.5" or "abc" returns the default
                // instead of throwing.
                return int.TryParse((string)obj, out result) ? result : defaultValue;
            }
            try
            {
                // Enums give their numeric value, and a double rounds to the nearest even number,
                // so 2.5 gives 2. Only cast, format and overflow failures fall back to the
                // default.
                return Convert.ToInt32(obj);
            }
            catch (Exception ex) when (ex is InvalidCastException || ex is FormatException || ex is OverflowException)
            {
                return defaultValue;
            }
        }

        /// <summary>
        /// 值是否在给定的值中
        /// </summary>
        public static bool In(this int value, params int[] values)
        {
            // An empty values array returns false.
            return Array.IndexOf(values, value) >= 0;
        }
    }
}
