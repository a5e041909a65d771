/*
 * Changes the signed-in user's password. SaveData runs the form validators, checks connectivity,
 * loads the user by AppContext.User.ID and compares the MD5 of the typed old password with the
 * stored PassWord. On a match it puts the MD5 of the new password and the user ID into fields and
 * starts wdBackgroundEdit. The worker calls SetUserPassWordByID off the UI thread, and
 * RunWorkerCompleted maps its result to a success message that closes the form, a network error or
 * a save failure.
 */
namespace TaldaNia.LeasedLine.WinForm.Setting
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using TaldaNia.LeasedLine.Common;
    using TaldaNia.LeasedLine.Common.Log;
    using TaldaNia.LeasedLine.Ent;
    using TaldaNia.LeasedLine.IBll;
    using TaldaNia.LeasedLine.WinForm.Business;
    using AppContext = TaldaNia.LeasedLine.WinForm.Business.AppContext;
    using TaldaNia.LeasedLine.WinForm.Controls;
    using TaldaNia.LeasedLine.WinForm.Controls.Validation;
    using TaldaNia.LeasedLine.WinForm.Controls.Validation.Validators;
    using TaldaNia.LeasedLine.WinForm.UIBase;

    public class FrmModifyPassword : EditFormBase
    {
        private IContainer components;
        private Guid guid;
        private Label label1;
        private Label label2;
        private Label label3;
        private Label lblConfirmPwd;
        private Label lblNewPwd;
        private Label lblOldPwd;
        private LocalUsrsHelp.Users localUsers;
        /// <summary>
        /// Set on the UI thread in SaveData before the worker starts; holds the MD5 of the new
        /// password that DoWork sends.
        /// </summary>
        private string TpassWord;
        private TextBox txtConfirmPwd;
        private TextBox txtNewPwd;
        private TextBox txtOldPwd;
        private ValidationProvider validationProvider1;
        private IUserBll usermanger = WCFServiceProxies.Build<IUserBll>();
        private WDBackgroundWorker wdBackgroundEdit;
        private WDBackgroundWorker wdBackgroundSel;

        public FrmModifyPassword()
        {
            this.InitializeComponent();
        }

        private void InData()
        {
            LocalUsrsHelp help = new LocalUsrsHelp();
            help.AddUsers(this.localUsers);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            RequiredValidator validator1 = new RequiredValidator();
            RequiredValidator validator2 = new RequiredValidator();
            RequiredValidator validator3 = new RequiredValidator();
            CompareValidator validator4 = new CompareValidator();
            RegularExpressionValidator validator5 = new RegularExpressionValidator();
            ComponentResourceManager manager = new ComponentResourceManager(typeof(FrmModifyPassword));
            this.txtOldPwd = new TextBox();
            this.txtNewPwd = new TextBox();
            this.txtConfirmPwd = new TextBox();
            this.lblOldPwd = new Label();
            this.lblNewPwd = new Label();
            this.lblConfirmPwd = new Label();
            this.label1 = new Label();
            this.label2 = new Label();
            this.label3 = new Label();
            this.validationProvider1 = new ValidationProvider(this.components);
            this.wdBackgroundEdit = new WDBackgroundWorker();
            this.wdBackgroundSel = new WDBackgroundWorker();
            base.SuspendLayout();
            base.btnSave.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(0x76, 0x95, 0xb1);
            base.btnSave.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(0x76, 0x95, 0xb1);
            base.btnSave.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(0xe5, 0xed, 0xf5);
            base.btnSave.Location = new System.Drawing.Point(0x46, 0x74);
            base.btnSave.TabIndex = 3;
            base.btnCanel.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(0x76, 0x95, 0xb1);
            base.btnCanel.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(0x76, 0x95, 0xb1);
            base.btnCanel.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(0xe5, 0xed, 0xf5);
            base.btnCanel.Location = new System.Drawing.Point(0xa8, 0x74);
            base.btnCanel.TabIndex = 4;
            this.txtOldPwd.Location = new System.Drawing.Point(0x71, 9);
            this.txtOldPwd.Name = "txtOldPwd";
            this.txtOldPwd.PasswordChar = '*';
            this.txtOldPwd.Size = new System.Drawing.Size(0xb2, 0x15);
            this.txtOldPwd.TabIndex = 0;
            this.txtOldPwd.UseSystemPasswordChar = true;
            this.txtNewPwd.Location = new System.Drawing.Point(0x71, 0x29);
            this.txtNewPwd.Name = "txtNewPwd";
            this.txtNewPwd.PasswordChar = '*';
            this.txtNewPwd.Size = new System.Drawing.Size(0xb2, 0x15);
            this.txtNewPwd.TabIndex = 1;
            this.txtNewPwd.UseSystemPasswordChar = true;
            this.txtConfirmPwd.Location = new System.Drawing.Point(0x71, 0x49);
            this.txtConfirmPwd.Name = "txtConfirmPwd";
            this.txtConfirmPwd.PasswordChar = '*';
            this.txtConfirmPwd.Size = new System.Drawing.Size(0xb2, 0x15);
            this.txtConfirmPwd.TabIndex = 2;
            this.txtConfirmPwd.UseSystemPasswordChar = true;
            this.lblOldPwd.AutoSize = true;
            this.lblOldPwd.Location = new System.Drawing.Point(0x36, 13);
            this.lblOldPwd.Name = "lblOldPwd";
            this.lblOldPwd.Size = new System.Drawing.Size(0x35, 12);
            this.lblOldPwd.TabIndex = 0;
            this.lblOldPwd.Text = "旧密码：";
            this.lblNewPwd.AutoSize = true;
            this.lblNewPwd.Location = new System.Drawing.Point(0x36, 0x2d);
            this.lblNewPwd.Name = "lblNewPwd";
            this.lblNewPwd.Size = new System.Drawing.Size(0x35, 12);
            this.lblNewPwd.TabIndex = 1;
            this.lblNewPwd.Text = "新密码：";
            this.lblConfirmPwd.AutoSize = true;
            this.lblConfirmPwd.Location = new System.Drawing.Point(0x2a, 0x4d);
            this.lblConfirmPwd.Name = "lblConfirmPwd";
            this.lblConfirmPwd.Size = new System.Drawing.Size(0x41, 12);
            this.lblConfirmPwd.TabIndex = 2;
            this.lblConfirmPwd.Text = "确认密码：";
            this.label1.AutoSize = true;
            this.label1.ForeColor = System.Drawing.Color.Red;
            this.label1.Location = new System.Drawing.Point(0x1f, 0x4c);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(11, 12);
            this.label1.TabIndex = 6;
            this.label1.Text = "*";
            this.label2.AutoSize = true;
            this.label2.ForeColor = System.Drawing.Color.Red;
            this.label2.Location = new System.Drawing.Point(0x1f, 13);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(11, 12);
            this.label2.TabIndex = 7;
            this.label2.Text = "*";
            this.label3.AutoSize = true;
            this.label3.ForeColor = System.Drawing.Color.Red;
            this.label3.Location = new System.Drawing.Point(0x1f, 0x2c);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(11, 12);
            this.label3.TabIndex = 8;
            this.label3.Text = "*";
            this.validationProvider1.ErrorNotifyType = ErrorNotifyType.ErrorProvider;
            validator1.ControlToValidate = this.txtOldPwd;
            validator1.ErrorMessage = "请输入旧密码！";
            validator1.InitialValue = null;
            validator2.ControlToValidate = this.txtNewPwd;
            validator2.ErrorMessage = "请输入新密码！";
            validator2.InitialValue = null;
            validator3.ControlToValidate = this.txtConfirmPwd;
            validator3.ErrorMessage = "请输入确认密码！";
            validator3.InitialValue = null;
            validator4.ControlToCompare = this.txtNewPwd;
            validator4.ControlToValidate = this.txtConfirmPwd;
            validator4.ErrorMessage = "新密码和确认密码不一致！";
            validator4.Operator = ValidationCompareOperator.Equal;
            validator5.ControlToValidate = this.txtNewPwd;
            validator5.ErrorMessage = "新密码必须长度为6-20位且不为特殊字符";
            validator5.ValidationExpression = @"^(\w|_|\s|-){6,20}$";
            validator5.ValidationRegxType = ValidationRegxType.Default;
            this.validationProvider1.Validators.Add(validator1);
            this.validationProvider1.Validators.Add(validator2);
            this.validationProvider1.Validators.Add(validator3);
            this.validationProvider1.Validators.Add(validator4);
            this.validationProvider1.Validators.Add(validator5);
            this.wdBackgroundEdit.Alpha = 150;
            this.wdBackgroundEdit.IsNesshadeLayer = true;
            this.wdBackgroundEdit.IsShowMessage = false;
            this.wdBackgroundEdit.MessageTip = null;
            this.wdBackgroundEdit.ShowControl = this;
            this.wdBackgroundEdit.WaitingDate = 0;
            this.wdBackgroundEdit.DoWork += new DoWorkEventHandler(this.wdBackgroundEdit_DoWork);
            this.wdBackgroundEdit.RunWorkerCompleted += new RunWorkerCompletedEventHandler(this.wdBackgroundEdit_RunWorkerCompleted);
            this.wdBackgroundSel.Alpha = 150;
            this.wdBackgroundSel.IsNesshadeLayer = true;
            this.wdBackgroundSel.IsShowMessage = false;
            this.wdBackgroundSel.MessageTip = null;
            this.wdBackgroundSel.ShowControl = this;
            this.wdBackgroundSel.WaitingDate = 0;
            this.wdBackgroundSel.DoWork += new DoWorkEventHandler(this.wdBackgroundSel_DoWork);
            this.wdBackgroundSel.RunWorkerCompleted += new RunWorkerCompletedEventHandler(this.wdBackgroundSel_RunWorkerCompleted);
            base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 12f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new System.Drawing.Size(0x139, 0xa1);
            base.Controls.Add(this.label3);
            base.Controls.Add(this.label2);
            base.Controls.Add(this.label1);
            base.Controls.Add(this.txtConfirmPwd);
            base.Controls.Add(this.txtNewPwd);
            base.Controls.Add(this.txtOldPwd);
            base.Controls.Add(this.lblConfirmPwd);
            base.Controls.Add(this.lblNewPwd);
            base.Controls.Add(this.lblOldPwd);
            base.Icon = (Icon) manager.GetObject("$this.Icon");
            base.Name = "FrmModifyPassword";
            this.Text = "修改密码";
            base.Load += new EventHandler(this.ModifyPassword_Load);
            base.Controls.SetChildIndex(this.lblOldPwd, 0);
            base.Controls.SetChildIndex(this.lblNewPwd, 0);
            base.Controls.SetChildIndex(this.lblConfirmPwd, 0);
            base.Controls.SetChildIndex(this.txtOldPwd, 0);
            base.Controls.SetChildIndex(this.btnSave, 0);
            base.Controls.SetChildIndex(this.btnCanel, 0);
            base.Controls.SetChildIndex(this.txtNewPwd, 0);
            base.Controls.SetChildIndex(this.txtConfirmPwd, 0);
            base.Controls.SetChildIndex(this.label1, 0);
            base.Controls.SetChildIndex(this.label2, 0);
            base.Controls.SetChildIndex(this.label3, 0);
            base.ResumeLayout(false);
            base.PerformLayout();
        }

        private void ModifyPassword_Load(object sender, EventArgs e)
        {
            this.Text = "修改密码";
        }

        public override bool SaveData()
        {
            // Checks that all three boxes are filled, that confirm equals new, and that new
            // matches ^(\w|_|\s|-){6,20}$: "abc_12" passes, "abc12" is too short and "abc!123"
            // fails on '!'.
            if (this.validationProvider1.Validate())
            {
                // Passwords are compared as MD5 hashes, so the stored PassWord is expected in the
                // same form.
                string str = StringExtensions.MD5Encrypt(this.txtOldPwd.Text);
                if (NetWorkHelper.IsConnectedToInternet())
                {
                    User user = this.usermanger.GetUserByID(AppContext.User.ID);
                    if (user == null)
                    {
                        MessageBox.Show(this, "用户信息不存在", "提示", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        return false;
                    }
                    if (str != user.PassWord)
                    {
                        MessageLanguage.ShowError("Setting_FrmModifyPassword_InPassFalse");
                        this.txtOldPwd.Focus();
                        return false;
                    }
                    this.TpassWord = StringExtensions.MD5Encrypt(this.txtNewPwd.Text);
                    this.guid = AppContext.User.ID;
                    // SaveData returns true once this branch is reached, whether or not the worker
                    // was started here; the real outcome is shown later in RunWorkerCompleted.
                    if (!this.wdBackgroundEdit.IsBusy)
                    {
                        this.wdBackgroundEdit.RunWorkerAsync();
                    }
                }
                else
                {
                    MessageBox.Show("网络异常，请检查网络连接是否正常，然后重试！");
                    return false;
                }
                return true;
            }
            return false;
        }

        private void wdBackgroundEdit_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                e.Result = this.usermanger.SetUserPassWordByID(this.TpassWord, this.guid);
            }
            catch (Exception exception)
            {
                LoggingService.Error("设置时发生异常，异常原因：" + exception.Message, exception);
                e.Result = null;
                // Setting Cancel makes e.Cancelled true in RunWorkerCompleted, which takes the
                // network-error path.
                e.Cancel = true;
            }
        }

        private void wdBackgroundEdit_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Cancelled is tested first, and the || stops there, because reading Result on a
            // cancelled run throws.
            if (e.Cancelled || (e.Result == null))
            {
                MessageLanguage.ShowNetworkError();
            }
            else
            {
                // Greater than zero counts as saved, -1 as a network error, and any other value as
                // a failed save.
                int num = Convert.ToInt32(e.Result);
                if (num > 0)
                {
                    MessageLanguage.ShowSuccess("Setting_FrmModifyPassword_SavaTrue");
                    base.Close();
                }
                else if (num == -1)
                {
                    MessageLanguage.ShowNetworkError();
                }
                else
                {
                    MessageLanguage.ShowError("Setting_FrmModifyPassword_SavaFalse");
                }
            }
        }

        private void wdBackgroundSel_DoWork(object sender, DoWorkEventArgs e)
        {
        }

        private void wdBackgroundSel_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
        }
    }
}
