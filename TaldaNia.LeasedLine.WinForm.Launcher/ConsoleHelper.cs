using System.Runtime.InteropServices;

namespace TaldaNia.LeasedLine.WinForm.Launcher
{
    /// <summary>
    /// 调试控制台
    /// </summary>
    public static class ConsoleHelper
    {
        /// <summary>
        /// 为程序打开一个控制台窗口
        /// </summary>
        [DllImport("kernel32.dll")]
        public static extern bool AllocConsole();
    }
}
