/*
 * Returns the whole text of the logging service's current log file decoded as UTF-8, or an empty
 * string when that file does not exist.
 */
using System.IO;
using System.Text;
using TaldaNia.LeasedLine.Common.Log;

namespace TaldaNia.LeasedLine.WinForm.Business
{
    /// <summary>
    /// 本地文件读取
    /// </summary>
    public static class IOHelper
    {
        /// <summary>
        /// 读取今天的客户端日志（程序目录下 Log\yyyy-MM-dd.log）；没有日志时为空
        /// </summary>
        public static string ReadFile()
        {
            string file = LoggingService.LogFile;
            return File.Exists(file) ? File.ReadAllText(file, Encoding.UTF8) : string.Empty;
        }
    }
}
