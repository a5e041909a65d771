/*
 * Runs the login-then-main-window sequence. The login dialog is shown modally, and only an OK
 * result leads to the main form being run as the application's message loop; any other result ends
 * the process.
 */
using System;
using System.Threading;
using System.Windows.Forms;
using TaldaNia.LeasedLine.WinForm.Business;
using TaldaNia.LeasedLine.WinForm.BusinessGate;

namespace TaldaNia.LeasedLine.WinForm.Launcher
{
    public sealed partial class BootUp
    {
        private Thread syncTimeThread;

        #region IBootUp成员

        private IBootUp bootUp = new BootUpImpl();

        private IConfigManager configManager = new ConfigManagerImpl();

        #endregion

        #region 执行登录界面
        /// <summary>
        /// 执行系统登录界面
        /// </summary>
        private void RunLoginForm()
        {
            using (FrmLogin frmLogin = new FrmLogin())
            {
                if (frmLogin == null)
                {
                    Splasher.ShowErrorMessage("找不到登录窗体");
                    Environment.Exit(0);
                }

                // 关闭启动窗体
                Splasher.Hide();
                frmLogin.TopMost = true;
                if (DialogResult.OK == frmLogin.ShowDialog())
                {
                    RunMianForm();
                }
                else
                {
                    Environment.Exit(0);
                }
            }
        }
        #endregion

        private void RunMianForm()
        {
            FrmMain mainForm = FrmMain.Instance;         
                   
            mainForm.TopMost = true;
            // The exit handler is attached before Application.Run so that it fires when the main
            // form's message loop ends and the application shuts down.
            Application.ApplicationExit += Program.Application_ApplicationExit;
            // The main form comes from the shared FrmMain.Instance rather than a new object, and
            // Run blocks until that loop ends.
            Application.Run(mainForm);
        }
    }
}
