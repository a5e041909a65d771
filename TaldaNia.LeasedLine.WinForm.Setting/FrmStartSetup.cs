/*
 * Lets the signed-in user set startup options: remember name, auto login, binding to this machine
 * and starting with Windows. On load, Bind sets the checkboxes from the local user records and
 * starts wdBackgroundSel, which fetches the user from the server and sets the binding checkbox.
 * SaveData needs that user to be loaded. It computes the machine code and binding state, writes
 * the Run registry entry, writes the local record through BenSave, and then starts wdBackgroundAdd
 * to send the code and state to the server. The form closes only when the server reports success.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using TaldaNia.LeasedLine.Common;
using TaldaNia.LeasedLine.Ent;
using TaldaNia.LeasedLine.IBll;
using TaldaNia.LeasedLine.WinForm.Business;
using TaldaNia.LeasedLine.WinForm.DataAdapter;
using TaldaNia.LeasedLine.Common.Log;

namespace TaldaNia.LeasedLine.WinForm.Setting
{
    /// <summary>
    /// 启动设置窗体
    /// </summary>
    public partial class FrmStartSetup : TaldaNia.LeasedLine.WinForm.UIBase.EditFormBase
    {
        #region 声明成员

        /// <summary>
        /// 调用服务接口，用于操作数据
        /// </summary>
        private IUserBll userbll = TaldaNia.LeasedLine.WinForm.Business.WCFServiceProxies.Build<IUserBll>();

        /// <summary>
        /// 本地用户信息
        /// </summary>
        List<LocalUsrsHelp.Users> localUsers;

        /// <summary>
        /// 用来判断是否可以关闭
        /// </summary>
        private bool CloseTrue = false;

        /// <summary>
        /// 记住密码
        /// </summary>
        private bool RemPassWord;

        /// <summary>
        /// 用户
        /// </summary>
        private User user = new User();

        /// <summary>
        /// 机器码
        /// </summary>
        private string machineCode;

        /// <summary>
        /// 机器绑定状态
        /// </summary>
        private int machineBindingStates;

        /// <summary>
        /// 检查权限
        /// </summary>
        private ICheckPermissions checkPermanage = new CheckPermissions();

        /// <summary>
        /// 程序启动标识
        /// </summary>
        private static int rgkRunCount { get; set; }
        #endregion

        #region 构造

        /// <summary>
        /// 构造函数
        /// </summary>
        public FrmStartSetup()
        {
            // The designer wires Load to StartSetup_Load, so Bind and the registry read run when
            // the form loads, not when it is constructed.
            InitializeComponent();
        }
        #endregion

        #region 事件

        /// <summary>
        /// 启动设置窗体加载
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void StartSetup_Load(object sender, EventArgs e)
        {
            this.Text = "启动设置";
            // The permission check runs first, then Bind. This starts the server query on every
            // load, even when saving is not allowed.
            this.btnSave.Enabled = checkPermanage.ValidatePermissionMenun(PermissionType.FrmStartSetupbtnSave);
            Bind();

            //读取注册表中启动项

            Microsoft.Win32.RegistryKey RKL = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(@"SOFTWARE\Microsoft\Windows\CurrentVersion\Run", true) ?? Microsoft.Win32.Registry.LocalMachine.CreateSubKey(@"SOFTWARE\Microsoft\Windows\CurrentVersion\Run");
            string[] str = RKL.GetValueNames();
            RKL.Close();
            // Only the value name is compared with ProductName, not the stored path. The loop can
            // only set the box to checked, so it stays unchecked when no name matches.
            foreach (string s in str)
            {
                if (s == Application.ProductName)
                {
                    chkAutoStart.Checked = true;
                }
            }
            
        }

        /// <summary>
        /// 状态绑定
        /// </summary>
        public void Bind()
        {
            LocalUsrsHelp localUsrsHelp = new LocalUsrsHelp();
            localUsers = localUsrsHelp.GetUsersAllFromLocal();

            // Every local record whose u_ID equals the current user's ID is applied. The
            // checkboxes are only ever set to true. RemPassWord is kept so BenSave writes it back
            // unchanged; with no match it stays false, and with several matches the last one wins.
            for (int i = 0; i < localUsers.Count; i++)
            {
                if (localUsers[i].u_ID == TaldaNia.LeasedLine.WinForm.Business.AppContext.User.ID)
                {

                    if (localUsers[i].u_AutoLogin == true)
                    {
                        // Setting this fires chkAutoLogin_CheckedChanged, which also checks
                        // chkRememberName.
                        chkAutoLogin.Checked = true;
                    }
                    if (localUsers[i].u_RemUserName == true)
                    {
                        chkRememberName.Checked = true;
                    }
                    RemPassWord = localUsers[i].u_RemPassWord;
                }

            }

            // If a query is still running, an error is shown and no new query starts, so user
            // keeps whatever it held before.
            if (this.wdBackgroundSel.IsBusy)
            {
                MessageLanguage.ShowNetworkError();
                return;
            }
            this.wdBackgroundSel.RunWorkerAsync();
        }

        /// <summary>
        /// 本地保存
        /// </summary>
        /// <returns></returns>
        public bool BenSave()
        {

            // Builds the local record from the server user loaded by wdBackgroundSel, the
            // checkboxes, RemPassWord, and the machineCode and machineBindingStates fields.
            // SaveData must set those two fields before calling this. The corporation account
            // comes from AppContext, not from the server user.
            LocalUsrsHelp localUsrsHelp = new LocalUsrsHelp();
            LocalUsrsHelp.Users localusers = new LocalUsrsHelp.Users();

            localusers.u_ID = user.ID;
            localusers.u_CorporationID = user.CorporationID;

            localusers.u_UserName = user.U_UserName;
            localusers.u_ComPerPassport = TaldaNia.LeasedLine.WinForm.Business.AppContext.User.CorporationAccount;

            localusers.u_PassWord = user.PassWord;
            localusers.u_RemUserName = chkRememberName.Checked;

            localusers.u_RemPassWord = RemPassWord;
            localusers.u_AutoLogin = chkAutoLogin.Checked;
            localusers.u_LastTime = TaldaNia.LeasedLine.WinForm.Business.AppContext.CurrentTime;
            localusers.u_MachineCode = machineCode;
            localusers.u_MachineBingdingState = machineBindingStates;
            localusers.u_RegCode = user.RegCode;

            bool a = localUsrsHelp.AddUsers(localusers);

            return a;
        }

        /// <summary>
        /// 设置开机启动
        /// </summary>
        private void WindowsOpen()
        {

            // When checked, a value named ProductName is written with the executable path in
            // quotes, so a path containing spaces stays one command. When unchecked, that value is
            // removed.
            if (this.chkAutoStart.Checked == true)
            {
                //注册表找到Run
                string StrPath = "\"" + Application.ExecutablePath + "\"";
                string Name = Application.ProductName;

                Microsoft.Win32.RegistryKey rkNew = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(@"SOFTWARE\Microsoft\Windows\CurrentVersion\Run", true);
                if (rkNew == null)
                {
                    rkNew = Microsoft.Win32.Registry.LocalMachine.CreateSubKey(@"SOFTWARE\Microsoft\Windows\CurrentVersion\Run");
                }

                rkNew.SetValue(Name, StrPath);   //写入启动项
                rkNew.Close();
            }
            else
            {
                string Name = Application.ProductName;

                Microsoft.Win32.RegistryKey rkNew = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(@"SOFTWARE\Microsoft\Windows\CurrentVersion\Run", true);
                if (rkNew == null)
                {
                    // The key is created even on the delete path, so DeleteValue always has a key
                    // to act on.
                    rkNew = Microsoft.Win32.Registry.LocalMachine.CreateSubKey(@"SOFTWARE\Microsoft\Windows\CurrentVersion\Run");
                }
                // Passing false means a missing value is ignored instead of throwing.
                rkNew.DeleteValue(Name, false);//删除启动项
                rkNew.Close();

            }

        }

        /// <summary>
        /// 保存
        /// </summary>
        /// <returns></returns>
        public override bool SaveData()
        {
            try
            {
                // Until wdBackgroundSel has loaded the user, BenSave would write an empty record.
                if (user.ID == Guid.Empty)
                {
                    MessageLanguage.ShowNetworkError();
                    return false;
                }
                // The machine code is recomputed on every save, and the same hashed value goes to
                // both the local record and the server.
                machineCode = EnviromentHelper.GetMachineCashNoMD5().MD5Encrypt();
                // This mirrors the load step. Checked and enabled gives NotBinding. Disabled,
                // which only the load sets when the server state is ChangeBindingMachineCode,
                // keeps ChangeBindingMachineCode. Unchecked gives Binding.
                if (chkBindLocalC.Checked && chkBindLocalC.Enabled)
                {
                    machineBindingStates = Convert.ToInt32(MachineBindingStates.NotBinding);
                }
                else if (!chkBindLocalC.Enabled)
                {
                    machineBindingStates = Convert.ToInt32(MachineBindingStates.ChangeBindingMachineCode);
                }
                else
                {
                    machineBindingStates = Convert.ToInt32(MachineBindingStates.Binding);
                }

                // The registry and the local record are written before the server answers, so a
                // later server failure leaves both of them changed.
                WindowsOpen();

                BenSave();

                // When the add worker is busy, only the error is shown, and SaveData still returns
                // true.
                if (this.wdBackgroundAdd.IsBusy)
                {
                    MessageLanguage.ShowNetworkError();
                }
                else
                {
                    this.wdBackgroundAdd.RunWorkerAsync();

                }

                CloseTrue = true;

            }
            catch (Exception ex)
            {
                // Exceptions from the machine code, registry or local save end up here. Any step
                // that ran before the throw stays applied.
                LoggingService.Error("保存时发生异常，异常原因：" + ex.Message, ex);
                return false;
            }
            return true;
        }

        /// <summary>
        /// 服务器查询
        /// </summary>
        /// <param name="sender">对象</param>
        /// <param name="e">DoWork事件</param>
        private void wdBackgroundSel_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                // Runs on the worker thread. The result is the server's User, or null after an
                // exception, which the completion handler reports.
                e.Result = userbll.GetUserByID(TaldaNia.LeasedLine.WinForm.Business.AppContext.User.ID);

            }
            catch (Exception ex)
            {
                LoggingService.Error("获取时发生异常，异常原因：" + ex.Message, ex);
                e.Result = null;

            }

        }

        /// <summary>
        /// 服务器查询完成
        /// </summary>
        /// <param name="sender">对象</param>
        /// <param name="e">RunWorkerCompleted事件</param>
        private void wdBackgroundSel_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // On failure, user keeps its earlier value, so SaveData keeps refusing while the ID is
            // still empty.
            if (e.Result == null)
            {
                MessageLanguage.ShowNetworkError();
                return;
            }

            // This replaces the empty User that BenSave would otherwise copy from.
            user = e.Result as User;

            //机器绑定状态
            if (user.MachineBingdingState == MachineBindingStates.Binding)
            {
                chkBindLocalC.Checked = false;

            }
            else if (user.MachineBingdingState == MachineBindingStates.ChangeBindingMachineCode)
            {
                chkBindLocalC.Checked = true;
                chkBindLocalC.Enabled = false;
            }
            else
            {
                chkBindLocalC.Checked = true;
            }
        }

        /// <summary>
        /// 保存方法
        /// </summary>
        /// <param name="sender">对象</param>
        /// <param name="e">DoWork事件</param>
        private void wdBackgroundAdd_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                // The machine code and binding state were set on the UI thread by SaveData before
                // RunWorkerAsync, and the worker only reads them.
                e.Result = userbll.SetUserMachineCodeAndStateByID(TaldaNia.LeasedLine.WinForm.Business.AppContext.User.ID, machineCode, machineBindingStates);

            }
            catch (Exception ex)
            {
                LoggingService.Error("保存时发生异常，异常原因：" + ex.Message, ex);
                e.Result = null;

            }
        }

        /// <summary>
        /// 保存方法完成
        /// </summary>
        /// <param name="sender">对象</param>
        /// <param name="e">RunWorkerCompleted事件</param>
        private void wdBackgroundAdd_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {

            if (e.Result == null)
            {
                MessageLanguage.ShowNetworkError();
                return;
            }

            // A value above zero counts as success, for example 1 shows the success message and
            // closes the form. A value of 0 or below shows the failure message and the form stays
            // open.
            int CodeResult = Convert.ToInt32(e.Result);//返回结果

            if (CodeResult > 0)
            {
                MessageLanguage.ShowSuccess("Setting_FrmStartSetup_SavaTrue");
                this.Close();//退出
            }
            else
            {
                MessageLanguage.ShowError("Setting_FrmStartSetup_SavaFalse");

            }
        }

        /// <summary>
        /// 退出
        /// </summary>
        /// <param name="sender">对象</param>
        /// <param name="e">事件</param>
        private void btnClose_Click(object sender, EventArgs e)
        {
            // Closes without saving, so the local record, the registry and the server stay as they
            // were.
            this.Close();//退出
        }

        /// <summary>
        /// 自动登录
        /// </summary>
        /// <param name="sender">对象</param>
        /// <param name="e">事件</param>
        private void chkAutoLogin_CheckedChanged(object sender, EventArgs e)
        {
            // Auto login forces remember name on. Checking it sets chkRememberName, whose handler
            // then sees a checked box and does nothing, so the two handlers do not loop.
            if (chkAutoLogin.Checked)
            {
                chkRememberName.Checked = true;
            }

        }

        /// <summary>
        /// 记住用户名
        /// </summary>
        /// <param name="sender">对象</param>
        /// <param name="e">事件</param>
        private void chkRememberName_CheckedChanged(object sender, EventArgs e)
        {
            // Clearing remember name also clears auto login, so auto login never stays on without
            // remember name. The cleared auto login box then triggers its own handler, which does
            // nothing.
            if (!chkRememberName.Checked)
            {
                chkAutoLogin.Checked = false;
            }
        }
        #endregion
    }
}
