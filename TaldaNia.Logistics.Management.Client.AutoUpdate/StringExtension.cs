/*
 * Turns a path relative to the program folder into an absolute path.
 */
using System;
using System.IO;

namespace TaldaNia.Logistics.Management.Client.AutoUpdate
{
    /// <summary>
    /// 字符串扩展
    /// </summary>
    public static class StringExtension
    {
        /// <summary>
        /// 程序目录下的相对路径转为绝对路径（\ 与 / 都可作分隔符）
        /// </summary>
        /// <param name="relPath">相对路径</param>
        /// <returns></returns>
        public static string MapPath(this string relPath)
        {
            // Both kinds of slash become the platform separator, so update/setup.zip and
            // update\setup.zip resolve the same way. Path.Combine returns a rooted relPath
            // unchanged.
            string path = relPath.Replace('\\', Path.DirectorySeparatorChar).Replace('/', Path.DirectorySeparatorChar);
            return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, path);
        }
    }
}
