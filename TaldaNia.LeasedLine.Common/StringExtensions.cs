using System;
using System.Globalization;
using System.IO;
using System.Text.RegularExpressions;

namespace TaldaNia.LeasedLine.Common
{
    /// <summary>
    /// 字符串扩展方法（也可按静态方法调用）
    /// </summary>
    public static class StringExtensions
    {
        /// <summary>
        /// 是否为非负整数（只含数字，且不超出 int 范围）
        /// </summary>
        public static bool IsInt(this string str)
        {
            int result;
            return int.TryParse(str, NumberStyles.None, CultureInfo.InvariantCulture, out result);
        }

        /// <summary>
        /// 是否为数字（可带正负号和小数点），成立时 decimal.Parse 可以转换
        /// </summary>
        public static bool IsNumeric(this string str)
        {
            decimal result;
            return decimal.TryParse(str, NumberStyles.AllowLeadingSign | NumberStyles.AllowDecimalPoint, CultureInfo.InvariantCulture, out result);
        }

        /// <summary>
        /// 是否为最多一位小数的非负数
        /// </summary>
        public static bool IsOneFloat(this string str)
        {
            return str != null && Regex.IsMatch(str, @"^[0-9]+(\.[0-9])?$");
        }

        /// <summary>
        /// 是否为最多两位小数的非负数
        /// </summary>
        public static bool IsTwoFloat(this string str)
        {
            return str != null && Regex.IsMatch(str, @"^[0-9]+(\.[0-9]{1,2})?$");
        }

        /// <summary>
        /// 是否为手机号码（1 开头的 11 位数字）
        /// </summary>
        public static bool IsMobile(this string str)
        {
            return str != null && Regex.IsMatch(str, @"^1[3-9][0-9]{9}$");
        }

        /// <summary>
        /// 字符串是否为 null 或空
        /// </summary>
        public static bool IsNullOrEmpty(this string str)
        {
            return string.IsNullOrEmpty(str);
        }

        /// <summary>
        /// 字符串是否不为 null 且不为空
        /// </summary>
        public static bool IsNotNullOrEmpty(this string str)
        {
            return !string.IsNullOrEmpty(str);
        }

        /// <summary>
        /// 字节长度：汉字等非 ASCII 字符算 2，其余算 1
        /// </summary>
        public static int GetLength(this string str)
        {
            int length = 0;
            foreach (char c in str)
            {
                length += c > 127 ? 2 : 1;
            }
            return length;
        }

        /// <summary>
        /// MD5 加密（UTF-8 编码，32 位小写十六进制），用于密码
        /// </summary>
        public static string MD5Encrypt(this string str)
        {
            return EncryptHelper.MD5String(str);
        }

        /// <summary>
        /// 取得相对于程序目录的绝对路径
        /// </summary>
        /// <param name="relPath">相对路径，如 "Html/ConsignmentEntry.html"</param>
        public static string MapPath(this string relPath)
        {
            // Both separators are accepted, as the callers write either.
            string path = relPath.Replace('\\', Path.DirectorySeparatorChar).Replace('/', Path.DirectorySeparatorChar);
            return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, path);
        }

        /// <summary>
        /// 转换为 decimal，不能转换时返回默认值
        /// </summary>
        public static decimal ToDecimal(this string str, decimal defaultValue = 0)
        {
            decimal result;
            return decimal.TryParse(str, out result) ? result : defaultValue;
        }

        /// <summary>
        /// 转换为 double，不能转换时返回默认值
        /// </summary>
        public static double ToDouble(this string str, double defaultValue)
        {
            double result;
            return double.TryParse(str, out result) ? result : defaultValue;
        }

        /// <summary>
        /// 转换为 bool（"true"/"false"，不区分大小写），不能转换时返回默认值
        /// </summary>
        public static bool ToBool(this string str, bool defaultValue)
        {
            bool result;
            return bool.TryParse(str, out result) ? result : defaultValue;
        }

        /// <summary>
        /// 连接省、市、县名称，去掉重复部分（如 "北京市" 与 "北京市" 只保留一个）
        /// </summary>
        /// <param name="name">前面的地区名称</param>
        /// <param name="next">后面的地区名称</param>
        public static string AreaNameDistinct(this string name, string next)
        {
            if (string.IsNullOrEmpty(next) || name.EndsWith(next, StringComparison.Ordinal))
            {
                return name;
            }
            if (name.Length == 0 || next.StartsWith(name, StringComparison.Ordinal))
            {
                return next;
            }
            return name + next;
        }

        /// <summary>
        /// 格式化字符串，同 string.Format
        /// </summary>
        public static string FormatWith(this string format, params object[] args)
        {
            return string.Format(format, args);
        }
    }
}
