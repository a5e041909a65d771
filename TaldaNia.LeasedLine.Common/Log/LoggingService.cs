/*
 * Appends timestamped entries to a per-day file in the application's Log folder. Debug and Error
 * both go through Write. Write formats the entry outside the lock, then creates the folder and
 * appends the text under one static lock.
 */
using System;
using System.IO;
using System.Text;

namespace TaldaNia.LeasedLine.Common.Log
{
    /// <summary>
    /// 日志服务：按天写入程序目录下的 Log\yyyy-MM-dd.log
    /// </summary>
    public static class LoggingService
    {
        /// <summary>
        /// The lock is shared by every thread in this process but does not stop other processes
        /// from writing to the same file.
        /// </summary>
        private static readonly object syncRoot = new object();

        /// <summary>
        /// 今天的日志文件
        /// </summary>
        public static string LogFile
        {
            // The path is computed on each access, so entries after midnight go to the next day's
            // file without any rollover step.
            get { return Path.Combine(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Log"), DateTime.Now.ToString("yyyy-MM-dd") + ".log"); }
        }

        /// <summary>
        /// 记录调试信息
        /// </summary>
        /// <param name="message">信息</param>
        public static void Debug(string message)
        {
            Write("DEBUG", message, null);
        }

        /// <summary>
        /// 记录错误信息（消息可以是文字或异常，异常可选）
        /// </summary>
        /// <param name="message">错误信息或异常</param>
        /// <param name="exception">异常</param>
        public static void Error(object message, Exception exception = null)
        {
            Write("ERROR", message, exception);
        }

        private static void Write(string level, object message, Exception exception)
        {
            // Logging must never break the caller, so every failure (full disk, no rights) is
            // swallowed here.
            try
            {
                StringBuilder text = new StringBuilder();
                // Each entry starts with the local time to the millisecond and the level in
                // brackets, such as "[ERROR]".
                text.Append(DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss.fff")).Append(" [").Append(level).Append("] ");
                text.Append(message);
                if (exception != null)
                {
                    text.Append(Environment.NewLine).Append(exception);
                }
                text.Append(Environment.NewLine);

                // The file name is fixed before the lock is taken, so an entry goes to the file
                // for the day it was formatted.
                string file = LogFile;
                lock (syncRoot)
                {
                    // CreateDirectory does nothing if the folder exists, so calling it on every
                    // write recreates a Log folder deleted while the program runs.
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
