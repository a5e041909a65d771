/*
 * Login dialog that checks the company account, user name and password hash against the business
 * service on a background worker. On success it fills AppContext and saves the user locally.
 * Locally remembered users feed the two combo boxes, and picking one puts a placeholder in the
 * password box while the stored hash waits in rememberedPassword; typing discards it. DoWork fills
 * a LoginArgum and the loginSet field, and RunWorkerCompleted maps the state to a message, or to
 * SaveLogin and DialogResult.OK.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using TaldaNia.LeasedLine.Common;
using TaldaNia.LeasedLine.Common.Log;
using TaldaNia.LeasedLine.Ent;
using TaldaNia.LeasedLine.IBll;
using TaldaNia.LeasedLine.WinForm.Business;
using TaldaNia.LeasedLine.WinForm.BusinessGate;
using TaldaNia.LeasedLine.WinForm.Controls;
using TaldaNia.LeasedLine.WinForm.UIBase;

namespace TaldaNia.LeasedLine.WinForm.Launcher
{
    /// <summary>
    /// 登录：公司账号、用户名和密码（MD5）由服务器验证，成功后填写 AppContext 和本地记住的用户
    /// </summary>
    public class FrmLogin : FormBase
    {
        private readonly LocalUsrsHelp localUsrsHelp = new LocalUsrsHelp();
        private readonly IConfigManager configManager = new ConfigManagerImpl();

        /// <summary>
        /// 本机记住的用户
        /// </summary>
        private List<LocalUsrsHelp.Users> localUsers = new List<LocalUsrsHelp.Users>();

        /// <summary>
        /// 记住的密码（MD5）；用户改动密码框后作废
        /// </summary>
        private string rememberedPassword;

        /// <summary>
        /// 服务器返回的登录信息（交换平台信息不在 LoginArgum 中）
        /// </summary>
        private LoginSet loginSet;

        public FrmLogin()
        {
            InitializeComponent();
        }

        private void FrmLogin_Load(object sender, EventArgs e)
        {
            // A null result from the local store is treated as an empty list. The company combo
            // then gets one entry per corporation, as judged by UserCorporationComparer.
            localUsers = localUsrsHelp.GetUsersAllFromLocal() ?? new List<LocalUsrsHelp.Users>();
            // 每个公司一项
            foreach (LocalUsrsHelp.Users user in localUsers.Distinct(new UserCorporationComparer()))
            {
                cboCorporation.Items.Add(user.u_ComPerPassport);
            }
            UserLoginCacheInfo last = configManager.GetAllUserLoginCache().FirstOrDefault();
            if (last != null)
            {
                // The company text is set before the user name because its TextChanged rebuilds
                // the user list. The user name's TextChanged then loads any remembered password,
                // which FrmLogin_Shown relies on.
                cboCorporation.Text = last.Account;
                cboUserName.Text = last.UserName;
            }
        }

        private void FrmLogin_Shown(object sender, EventArgs e)
        {
            LocalUsrsHelp.Users user = SelectedLocalUser();
            // Auto-login needs the selected user's flag and a remembered hash loaded by
            // cboUserName_TextChanged. PerformClick then goes through the normal checks in
            // btnLogin_Click.
            if (user != null && user.u_AutoLogin && rememberedPassword != null)
            {
                btnLogin.PerformClick();
            }
        }

        /// <summary>
        /// 选定的公司和用户名对应的本地用户
        /// </summary>
        private LocalUsrsHelp.Users SelectedLocalUser()
        {
            // Both fields must match exactly after trimming. The first match wins, and null means
            // the pair is not stored locally.
            return localUsers.FirstOrDefault(u => u.u_ComPerPassport == cboCorporation.Text.Trim() && u.u_UserName == cboUserName.Text.Trim());
        }

        private void cboCorporation_TextChanged(object sender, EventArgs e)
        {
            cboUserName.Items.Clear();
            foreach (LocalUsrsHelp.Users user in localUsers.Where(u => u.u_ComPerPassport == cboCorporation.Text.Trim() && u.u_RemUserName))
            {
                cboUserName.Items.Add(user.u_UserName);
            }
        }

        private void cboUserName_TextChanged(object sender, EventArgs e)
        {
            LocalUsrsHelp.Users user = SelectedLocalUser();
            // A password counts as remembered only when the user chose to keep it and a non-empty
            // hash is stored.
            bool remembered = user != null && user.u_RemPassWord && !string.IsNullOrEmpty(user.u_PassWord);
            // The asterisks are only a placeholder: btnLogin_Click sends rememberedPassword
            // instead of this text, and the checkbox is set to match.
            txtPassword.Text = remembered ? "********" : string.Empty;
            rememberedPassword = remembered ? user.u_PassWord : null;
            chkRemPassWord.Checked = remembered;
        }

        private void txtPassword_KeyPress(object sender, KeyPressEventArgs e)
        {
            // 输入密码时不再使用记住的密码
            if (rememberedPassword != null)
            {
                // The pressed key is not marked handled, so it still lands in the emptied box as
                // the first typed character.
                rememberedPassword = null;
                txtPassword.Text = string.Empty;
            }
        }

        private void btnLogin_Click(object sender, EventArgs e)
        {
            string account = cboCorporation.Text.Trim();
            string userName = cboUserName.Text.Trim();
            if (account.Length == 0 || userName.Length == 0 || (txtPassword.Text.Length == 0 && rememberedPassword == null))
            {
                lblMessage.Text = "请输入公司账号、用户名和密码";
                return;
            }
            // Prevents a second submission, for example Enter pressed again through AcceptButton
            // while a login is still running.
            if (wdBackgroundWorker1.IsBusy)
            {
                return;
            }
            lblMessage.Text = string.Empty;
            btnLogin.Enabled = false;
            // The third item is either the stored hash or the MD5Encrypt result of the typed text.
            // The same value is handed back to SaveLogin to be remembered.
            wdBackgroundWorker1.RunWorkerAsync(new string[] { account, userName, rememberedPassword ?? txtPassword.Text.MD5Encrypt() });
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// 向服务器登录；retrun 为 LoginToken.State（0 成功，1 密码错误，2 账号不存在，3 限制登录），连不上为 -1
        /// </summary>
        private void wdBackgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
        {
            string[] args = (string[])e.Argument;
            // retrun starts at -1, so any failure before the service answers reads as a connection
            // problem.
            LoginArgum argum = new LoginArgum { retrun = -1 };
            try
            {
                IUserBll userBll = WCFServiceProxies.Build<IUserBll>();
                LoginToken token = userBll.Login(args[0], args[1], args[2]);
                argum.retrun = token.State;
                if (token.State == 0)
                {
                    argum.user = userBll.GetUserByID(token.UserID.Value);
                    loginSet = userBll.GetLoginSet(token.UserID.Value);
                    argum.employee = loginSet.employee;
                    argum.branchInfo = loginSet.branchInfo;
                    argum.corporation = loginSet.corporation;
                    argum.entBranchInfo = loginSet.entBranchInfo;
                    argum.RightsGUIDList = loginSet.RightsGUIDList;
                    argum.ModulesGUIDList = loginSet.ModulesGUIDList;
                    // ConnectTest sends this token with each heartbeat.
                    ConnectTest.Token = token.TokenData.Value;
                }
            }
            catch (Exception ex)
            {
                LoggingService.Error("登录失败", ex);
                // This also resets a state already set to 0 when a later call fails, for example
                // when a null UserID or TokenData throws on .Value, so a half-filled login is
                // never accepted.
                argum.retrun = -1;
            }
            // The hash that was sent is returned with the result, so SaveLogin stores exactly what
            // the server accepted.
            e.Result = new object[] { argum, args[2] };
        }

        private void wdBackgroundWorker1_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            btnLogin.Enabled = true;
            object[] result = (object[])e.Result;
            LoginArgum argum = (LoginArgum)result[0];
            // Any state other than 0 to 3, including -1, shows the connection message.
            switch (argum.retrun)
            {
                case 0:
                    SaveLogin(argum, (string)result[1]);
                    this.DialogResult = DialogResult.OK;
                    break;
                case 1:
                    lblMessage.Text = "密码错误";
                    break;
                case 2:
                    lblMessage.Text = "公司账号或用户名不存在";
                    break;
                case 3:
                    lblMessage.Text = "该账号已限制登录（公司停用或服务已到期）";
                    break;
                default:
                    lblMessage.Text = "无法连接服务器，请检查网络";
                    break;
            }
        }

        /// <summary>
        /// 登录成功：填写当前会话，并在本地记住用户（密码按选择记住）
        /// </summary>
        private void SaveLogin(LoginArgum argum, string password)
        {
            User user = argum.user;
            // EmployeeName falls back to the login set's employee only when the user record's name
            // is empty. The branch ID and name come from branchInfo and stay null when there is
            // none.
            AppContext.User = new UserCache
            {
                ID = user.ID,
                CorporationID = user.CorporationID,
                U_UserName = user.U_UserName,
                PassWord = user.PassWord,
                EmployeeID = argum.employee == null ? (Guid?)null : argum.employee.ID,
                EmployeeName = string.IsNullOrEmpty(user.EmployeeName) && argum.employee != null ? argum.employee.Name : user.EmployeeName,
                ParentBranchID = user.parentBranchInfoID,
                ParentBranchName = user.parentBranchInfoName,
                BranchID = argum.branchInfo == null ? (Guid?)null : argum.branchInfo.ID,
                BranchName = argum.branchInfo == null ? null : argum.branchInfo.Name,
                Status = user.Status,
                LastTime = user.LastTime,
                IsAdmin = user.IsAdmin,
                CorporationAccount = argum.corporation.Account,
                CorporationName = argum.corporation.Name
            };
            AppContext.RightsGUIDList = argum.RightsGUIDList ?? new List<Guid>();
            AppContext.BranchInfosList = argum.entBranchInfo ?? new List<BranchInfo>();
            AppContext.GuideFinished = argum.corporation.GuideFinished;
            AppContext.GZActionTypeList = loginSet.gzActionTypeList;
            // Without exchange data, these AppContext values are not touched and keep whatever
            // they held before.
            if (loginSet.gz_CorpExchangeCode != null)
            {
                AppContext.ExchangeCode = loginSet.gz_CorpExchangeCode.C_exchangeID;
                AppContext.ExchangeCropName = loginSet.gz_CorpExchangeCode.username;
                AppContext.ExchangePassWord = loginSet.gz_CorpExchangeCode.passWord;
            }

            // Read before AddUsers so the previous record's auto-login flag can be carried over.
            LocalUsrsHelp.Users local = SelectedLocalUser();
            bool rememberPassword = chkRemPassWord.Checked;
            // The hash is stored only when the checkbox is ticked. Auto-login survives only if it
            // was already on and the password is still remembered, so this form never turns it on.
            // Example: a user with auto-login who unticks the box ends up with an empty password
            // and auto-login off.
            localUsrsHelp.AddUsers(new LocalUsrsHelp.Users
            {
                u_ID = user.ID,
                u_CorporationID = user.CorporationID,
                u_ComPerPassport = argum.corporation.Account,
                u_UserName = user.U_UserName,
                u_PassWord = rememberPassword ? password : string.Empty,
                u_RemUserName = true,
                u_RemPassWord = rememberPassword,
                u_AutoLogin = local != null && local.u_AutoLogin && rememberPassword,
                u_LastTime = DateTime.Now,
                u_EmployeeName = AppContext.User.EmployeeName,
                u_CorporationName = argum.corporation.Name,
                u_ParentBranchInfoID = user.parentBranchInfoID,
                u_ParentBranchInfoName = user.parentBranchInfoName
            });
            AppContext.LocalUsers = localUsrsHelp.GetUsersByID(user.ID);
            AppContext.LocalUsers.u_BranchInfoID = AppContext.User.BranchID;
            // FrmLogin_Load takes the first entry of this cache to prefill the company and user
            // name next time.
            configManager.SaveUserLoginCache(new UserLoginCacheInfo
            {
                UserID = user.ID.ToString(),
                Account = argum.corporation.Account,
                Password = rememberPassword ? password : string.Empty,
                UserName = user.U_UserName,
                IsUse = 2
            });
        }

        private ComboBox cboCorporation;
        private ComboBox cboUserName;
        private TextBox txtPassword;
        private CheckBox chkRemPassWord;
        private Label lblCorporation;
        private Label lblUserName;
        private Label lblPassword;
        private Label lblMessage;
        private ButtonX btnLogin;
        private ButtonX btnCancel;
        private WDBackgroundWorker wdBackgroundWorker1;

        /// <summary>
        /// Besides the layout, this wires up the handlers above: the combos' TextChanged chain,
        /// KeyPress on the password box, Load and Shown, and Enter and Esc through AcceptButton and
        /// CancelButton.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblCorporation = new Label();
            this.lblUserName = new Label();
            this.lblPassword = new Label();
            this.lblMessage = new Label();
            this.cboCorporation = new ComboBox();
            this.cboUserName = new ComboBox();
            this.txtPassword = new TextBox();
            this.chkRemPassWord = new CheckBox();
            this.btnLogin = new ButtonX();
            this.btnCancel = new ButtonX();
            this.wdBackgroundWorker1 = new WDBackgroundWorker();
            this.SuspendLayout();
            // 
            // lblCorporation
            // 
            this.lblCorporation.Location = new System.Drawing.Point(40, 30);
            this.lblCorporation.Size = new System.Drawing.Size(70, 20);
            this.lblCorporation.Text = "公司账号：";
            // 
            // cboCorporation
            // 
            this.cboCorporation.Location = new System.Drawing.Point(115, 27);
            this.cboCorporation.Name = "cboCorporation";
            this.cboCorporation.Size = new System.Drawing.Size(180, 20);
            this.cboCorporation.TabIndex = 0;
            this.cboCorporation.TextChanged += new EventHandler(this.cboCorporation_TextChanged);
            // 
            // lblUserName
            // 
            this.lblUserName.Location = new System.Drawing.Point(40, 65);
            this.lblUserName.Size = new System.Drawing.Size(70, 20);
            this.lblUserName.Text = "用户名：";
            // 
            // cboUserName
            // 
            this.cboUserName.Location = new System.Drawing.Point(115, 62);
            this.cboUserName.Name = "cboUserName";
            this.cboUserName.Size = new System.Drawing.Size(180, 20);
            this.cboUserName.TabIndex = 1;
            this.cboUserName.TextChanged += new EventHandler(this.cboUserName_TextChanged);
            // 
            // lblPassword
            // 
            this.lblPassword.Location = new System.Drawing.Point(40, 100);
            this.lblPassword.Size = new System.Drawing.Size(70, 20);
            this.lblPassword.Text = "密码：";
            // 
            // txtPassword
            // 
            this.txtPassword.Location = new System.Drawing.Point(115, 97);
            this.txtPassword.Name = "txtPassword";
            this.txtPassword.PasswordChar = '*';
            this.txtPassword.Size = new System.Drawing.Size(180, 21);
            this.txtPassword.TabIndex = 2;
            this.txtPassword.KeyPress += new KeyPressEventHandler(this.txtPassword_KeyPress);
            // 
            // chkRemPassWord
            // 
            this.chkRemPassWord.Location = new System.Drawing.Point(115, 127);
            this.chkRemPassWord.Name = "chkRemPassWord";
            this.chkRemPassWord.Size = new System.Drawing.Size(100, 20);
            this.chkRemPassWord.TabIndex = 3;
            this.chkRemPassWord.Text = "记住密码";
            // 
            // lblMessage
            // 
            this.lblMessage.ForeColor = System.Drawing.Color.Red;
            this.lblMessage.Location = new System.Drawing.Point(40, 152);
            this.lblMessage.Name = "lblMessage";
            this.lblMessage.Size = new System.Drawing.Size(280, 20);
            // 
            // btnLogin
            // 
            this.btnLogin.Location = new System.Drawing.Point(115, 180);
            this.btnLogin.Name = "btnLogin";
            this.btnLogin.Size = new System.Drawing.Size(80, 26);
            this.btnLogin.TabIndex = 4;
            this.btnLogin.Text = "登录";
            this.btnLogin.Click += new EventHandler(this.btnLogin_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(215, 180);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(80, 26);
            this.btnCancel.TabIndex = 5;
            this.btnCancel.Text = "取消";
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            // 
            // wdBackgroundWorker1
            // 
            this.wdBackgroundWorker1.MessageTipType = MessageTipType.Login;
            this.wdBackgroundWorker1.ShowControl = this;
            this.wdBackgroundWorker1.DoWork += new DoWorkEventHandler(this.wdBackgroundWorker1_DoWork);
            this.wdBackgroundWorker1.RunWorkerCompleted += new RunWorkerCompletedEventHandler(this.wdBackgroundWorker1_RunWorkerCompleted);
            // 
            // FrmLogin
            // 
            this.AcceptButton = this.btnLogin;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(360, 230);
            this.Controls.Add(this.lblCorporation);
            this.Controls.Add(this.cboCorporation);
            this.Controls.Add(this.lblUserName);
            this.Controls.Add(this.cboUserName);
            this.Controls.Add(this.lblPassword);
            this.Controls.Add(this.txtPassword);
            this.Controls.Add(this.chkRemPassWord);
            this.Controls.Add(this.lblMessage);
            this.Controls.Add(this.btnLogin);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmLogin";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "系统登录";
            this.Load += new EventHandler(this.FrmLogin_Load);
            this.Shown += new EventHandler(this.FrmLogin_Shown);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
