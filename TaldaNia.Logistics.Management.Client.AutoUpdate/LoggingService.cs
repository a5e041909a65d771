/*
 * Appends timestamped entries to a per-day file in the program's Log folder. Info and both Error
 * overloads all go through one private Write. Any failure while writing is swallowed, so logging
 * never throws to its caller.
 */
using System;
using System.IO;
using System.Text;

namespace TaldaNia.Logistics.Management.Client.AutoUpdate
{
    /// <summary>
    /// 升级程序日志：按天写入程序目录下的 Log\AutoUpdate-yyyy-MM-dd.log
    /// </summary>
    public static class LoggingService
    {
        private static readonly object syncRoot = new object();

        /// <summary>
        /// 今天的日志文件
        /// </summary>
        public static string LogFile
        {
            // The path is rebuilt on every call from the local date, so entries written after
            // midnight go to the next day's file.
            get { return Path.Combine(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Log"), "AutoUpdate-" + DateTime.Now.ToString("yyyy-MM-dd") + ".log"); }
        }

        /// <summary>
        /// 记录一般信息
        /// </summary>
        /// <param name="message">信息</param>
        public static void Info(string message)
        {
            Write("INFO", message, null);
        }

        /// <summary>
        /// 记录错误信息
        /// </summary>
        /// <param name="message">错误信息</param>
        public static void Error(string message)
        {
            Write("ERROR", message, null);
        }

        /// <summary>
        /// 记录错误信息及异常
        /// </summary>
        /// <param name="message">错误信息</param>
        /// <param name="exception">异常</param>
        public static void Error(string message, Exception exception)
        {
            Write("ERROR", message, exception);
        }

        private static void Write(string level, string message, Exception exception)
        {
            // 写日志失败不能影响升级
            try
            {
                StringBuilder text = new StringBuilder();
                // Each entry starts with a millisecond timestamp, then the level in brackets, then
                // the message. An exception's full ToString text follows on its own lines.
                text.Append(DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss.fff")).Append(" [").Append(level).Append("] ").Append(message);
                if (exception != null)
                {
                    text.Append(Environment.NewLine).Append(exception);
                }
                text.Append(Environment.NewLine);
                string file = LogFile;
                // The lock serializes appends from threads of this process. CreateDirectory does
                // nothing when the Log folder already exists.
                lock (syncRoot)
                {
                    Directory.CreateDirectory(Path.GetDirectoryName(file));
                    File.AppendAllText(file, text.ToString(), Encoding.UTF8);
                }
            }
            catch
            {
            }
        }
    }
}
