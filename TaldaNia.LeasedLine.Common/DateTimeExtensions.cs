using System;

namespace TaldaNia.LeasedLine.Common
{
    /// <summary>
    /// 日期扩展方法
    /// </summary>
    public static class DateTimeExtensions
    {
        /// <summary>
        /// 将日期字符串（如 "2015-06-01"）转换为日期，格式不对时抛出 FormatException
        /// </summary>
        public static DateTime ToDatetime(this string str)
        {
            return Convert.ToDateTime(str);
        }
    }
}
