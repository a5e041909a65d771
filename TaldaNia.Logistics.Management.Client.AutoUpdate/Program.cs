/*
 * Starts the updater window and passes it a code and a visibility flag read from the command line.
 */
using System;
using System.Windows.Forms;

namespace TaldaNia.Logistics.Management.Client.AutoUpdate {
    /// <summary>
    /// 升级程序入口
    /// </summary>
    static class Program {
        /// <summary>
        /// 应用程序的主入口点。
        /// 参数：主版本号 是否显示更新（True/False），由主程序检查到新版本时传入
        /// </summary>
        /// <param name="args"></param>
        [STAThread]
        static void Main(string[] args) {
            string maincode = args.Length > 0 ? args[0] : string.Empty;
            bool isVisable = false;
            if (args.Length > 1) {
                // A missing or unparsable second argument leaves the flag false. Parsing ignores
                // case, so true and True both count.
                bool.TryParse(args[1], out isVisable);
            }
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new DownLoadUpdateClient(maincode, isVisable));
        }
    }
}
