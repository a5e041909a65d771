/*
 * Drives application start-up. Failed fatal checks show an error and exit the process, a
 * version-check message is shown but startup goes on, and time sync runs in the background while
 * the login form opens.
 */
using System;
using System.Threading;
using System.Windows.Forms;

namespace TaldaNia.LeasedLine.WinForm.Launcher
{
    public sealed partial class BootUp
    {
        /// <summary>
        /// 启动：检查本地数据库、加载服务器设置、检查网络和版本、加载参数、同步时间，然后登录
        /// </summary>
        public void Run()
        {
            Splasher.Show();

            if (!bootUp.CheckDbFile())
            {
                Splasher.Hide();
                Splasher.ShowErrorMessage("本地数据库不可用");
                Environment.Exit(0);
            }

            // Must come before CheckNetwork, which reads the server address from the cache this
            // fills.
            bootUp.LoadLocalServerInfo();

            string errMessage = string.Empty;
            if (!bootUp.CheckNetwork(ref errMessage))
            {
                Splasher.Hide();
                Splasher.ShowErrorMessage(errMessage);
                Environment.Exit(0);
            }

            // errMessage is still empty here, because CheckNetwork writes it only on failure, so
            // any text now comes from CheckVersion.
            bootUp.CheckVersion(ref errMessage);
            if (!string.IsNullOrEmpty(errMessage))
            {
                Splasher.ShowErrorMessage(errMessage);
            }

            bootUp.LoadSysParam();

            syncTimeThread = new Thread(bootUp.SyncTime);
            // Runs in the background so a slow time request neither delays login nor keeps the
            // process alive.
            syncTimeThread.IsBackground = true;
            syncTimeThread.Start();

            RunLoginForm();
        }
    }
}
