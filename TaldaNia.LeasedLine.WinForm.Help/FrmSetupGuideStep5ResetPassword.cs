/*
 * Sets a new password for the user identified by the Guid passed to the constructor. A save click
 * checks for leading or trailing spaces, runs the validators on valResetPassword, checks the
 * length, then starts bgWorkerSet. The worker sends the MD5-hashed password to the user service.
 * On completion, a result of 1 closes the form, any other number reports failure, and a null
 * result reports a network error.
 */
namespace TaldaNia.LeasedLine.WinForm.Help


{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using TaldaNia.LeasedLine.Common;
    using TaldaNia.LeasedLine.IBll;
    using TaldaNia.LeasedLine.WinForm.Business;
    using TaldaNia.LeasedLine.WinForm.Controls.Validation.Validators;
    using TaldaNia.LeasedLine.WinForm.Controls.Validation;
    //'专线网络系统        
    //'TaldaNia.LeasedLine.WinForm.Help                                                     
    //'FrmSetupGuideStep5ResetPassword.cs
    //'
    //'功能描述：重置密码

    public class FrmSetupGuideStep5ResetPassword : FrmSetupGuideOperaBase

    {

        /// <summary>
        /// Identifies the user whose password is changed; sent with the hash in bgWorkerSet_DoWork.
        /// </summary>
        private Guid guid;

        /// <summary>
        /// 用户wcf服务接口
        /// </summary>
        private IUserBll wcf;
        /// <summary>
        /// 重置密码页面构造函数
        /// </summary>
        public FrmSetupGuideStep5ResetPassword(Guid guid)
        {
            this.InitializeComponent();
            this.lblTitle.Text = "重置密码";
            // The inherited save button exposes its clickable part as PictureButton.
            this.btnSave.PictureButton.Click += new EventHandler(this.PictureButton_Click);
            this.guid = guid;
            this.wcf = WCFServiceProxies.Build<IUserBll>();
        }

        /// <summary>
        /// 修改密码确定按钮事件触发函数
        /// </summary>
        private void PictureButton_Click(object sender, EventArgs e)
        {
            // A trimmed length that differs means surrounding whitespace: ' abc123' has length 7
            // but 6 after trimming. The regex validator allows \s, so it would not catch this.
            if (this.txtPassword1.Text.Trim().Length != this.txtPassword1.Text.Length)
            {
                MessageBox.Show("登录密码不能以空格开始或结尾！");
                return;
            }
            //验证
            if (this.valResetPassword.Validate())
            {
                // Enforces 6 to 20 characters, so a 5-character password is rejected before any
                // service call.
                if (this.txtPassword1.Text.Length < 6 || this.txtPassword1.Text.Length > 20)
                {
                    MessageBox.Show("密码是由6—20个字符组成，请您重新设置！");
                    return;
                }
                // Ignores the click while a previous save is still running.
                if (!bgWorkerSet.IsBusy)
                    bgWorkerSet.RunWorkerAsync();
            }

        }


        private void bgWorkerSet_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                e.Result = this.wcf.SetUserPassWordByID(StringExtensions.MD5Encrypt(this.txtPassword1.Text.ToString()), guid);
            }
            catch (Exception)
            {
                // A null result tells the completion handler the call failed outright, unlike a
                // returned failure number.
                e.Result = null;
            }

        }

        private void bgWorkerSet_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Result != null)
            {
                // The service result is an int, and only 1 counts as success.
                int result = (int)e.Result;
                if (result == 1)
                {
                    MessageLanguage.ShowWarning("Help_FrmSetupGuideStep5ResetPassword_EditSuccess");
                    this.Close();
                }
                else
                {
                    MessageLanguage.ShowWarning("Help_FrmSetupGuideStep5ResetPassword_EditFailed");
                }

            }
            else
            {
                MessageLanguage.ShowNetworkError();
            }
        }






        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private System.Windows.Forms.Panel pnl;
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.TextBox txtPassword1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtPassword2;
        private System.Windows.Forms.Label label2;
        /// <summary>
        /// Holds four validators: both boxes are required, the confirmation must equal the first
        /// box, and the first box must match 6 to 20 word characters, whitespace or hyphens.
        /// </summary>
        private TaldaNia.LeasedLine.WinForm.Controls.Validation.ValidationProvider valResetPassword;
        private TaldaNia.LeasedLine.WinForm.Controls.WDBackgroundWorker bgWorkerSet;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            TaldaNia.LeasedLine.WinForm.Controls.Validation.Validators.RequiredValidator requiredValidator1 = new TaldaNia.LeasedLine.WinForm.Controls.Validation.Validators.RequiredValidator();
            TaldaNia.LeasedLine.WinForm.Controls.Validation.Validators.RequiredValidator requiredValidator2 = new TaldaNia.LeasedLine.WinForm.Controls.Validation.Validators.RequiredValidator();
            TaldaNia.LeasedLine.WinForm.Controls.Validation.Validators.CompareValidator compareValidator1 = new TaldaNia.LeasedLine.WinForm.Controls.Validation.Validators.CompareValidator();
            TaldaNia.LeasedLine.WinForm.Controls.Validation.Validators.RegularExpressionValidator regularExpressionValidator1 = new TaldaNia.LeasedLine.WinForm.Controls.Validation.Validators.RegularExpressionValidator();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmSetupGuideStep5ResetPassword));
            this.txtPassword1 = new System.Windows.Forms.TextBox();
            this.txtPassword2 = new System.Windows.Forms.TextBox();
            this.pnl = new System.Windows.Forms.Panel();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.valResetPassword = new TaldaNia.LeasedLine.WinForm.Controls.Validation.ValidationProvider(this.components);
            this.bgWorkerSet = new TaldaNia.LeasedLine.WinForm.Controls.WDBackgroundWorker();
            this.pnl.SuspendLayout();
            this.SuspendLayout();
            // 
            // txtPassword1
            // 
            this.txtPassword1.Location = new System.Drawing.Point(123, 24);
            this.txtPassword1.Name = "txtPassword1";
            this.txtPassword1.PasswordChar = '*';
            this.txtPassword1.Size = new System.Drawing.Size(137, 21);
            this.txtPassword1.TabIndex = 1;
            // 
            // txtPassword2
            // 
            this.txtPassword2.Location = new System.Drawing.Point(123, 60);
            this.txtPassword2.Name = "txtPassword2";
            this.txtPassword2.PasswordChar = '*';
            this.txtPassword2.Size = new System.Drawing.Size(137, 21);
            this.txtPassword2.TabIndex = 3;
            // 
            // pnl
            // 
            this.pnl.BackColor = System.Drawing.Color.Transparent;
            this.pnl.Controls.Add(this.label3);
            this.pnl.Controls.Add(this.label4);
            this.pnl.Controls.Add(this.txtPassword2);
            this.pnl.Controls.Add(this.label2);
            this.pnl.Controls.Add(this.txtPassword1);
            this.pnl.Controls.Add(this.label1);
            this.pnl.Location = new System.Drawing.Point(187, 158);
            this.pnl.Name = "pnl";
            this.pnl.Size = new System.Drawing.Size(294, 136);
            this.pnl.TabIndex = 12;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.ForeColor = System.Drawing.Color.Red;
            this.label3.Location = new System.Drawing.Point(16, 63);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(11, 12);
            this.label3.TabIndex = 78;
            this.label3.Text = "*";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.ForeColor = System.Drawing.Color.Red;
            this.label4.Location = new System.Drawing.Point(16, 27);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(11, 12);
            this.label4.TabIndex = 77;
            this.label4.Text = "*";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(28, 63);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(89, 12);
            this.label2.TabIndex = 2;
            this.label2.Text = "再次确认密码：";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(28, 27);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(89, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "请输入新密码：";
            // 
            // valResetPassword
            // 
            this.valResetPassword.ErrorNotifyType = TaldaNia.LeasedLine.WinForm.Controls.Validation.ErrorNotifyType.Tip;
            requiredValidator1.ControlToValidate = this.txtPassword1;
            requiredValidator1.ErrorMessage = "密码是由6—20个字符组成，请您重新设置！";
            requiredValidator1.InitialValue = null;
            requiredValidator2.ControlToValidate = this.txtPassword2;
            requiredValidator2.ErrorMessage = "密码是由6—20个字符组成，请您重新设置！";
            requiredValidator2.InitialValue = null;
            compareValidator1.ControlToCompare = this.txtPassword1;
            compareValidator1.ControlToValidate = this.txtPassword2;
            compareValidator1.ErrorMessage = "您两次输入的密码不一致，请您重新设置！";
            compareValidator1.Operator = TaldaNia.LeasedLine.WinForm.Controls.Validation.Validators.ValidationCompareOperator.Equal;
            compareValidator1.ValueToCompare = "Text";
            regularExpressionValidator1.ControlToValidate = this.txtPassword1;
            regularExpressionValidator1.ErrorMessage = "新密码必须长度为6-20位且不为特殊字符";
            regularExpressionValidator1.ValidationExpression = "^(\\w|_|\\s|-){6,20}$";
            regularExpressionValidator1.ValidationRegxType = TaldaNia.LeasedLine.WinForm.Controls.Validation.Validators.ValidationRegxType.None;
            this.valResetPassword.Validators.Add(requiredValidator1);
            this.valResetPassword.Validators.Add(requiredValidator2);
            this.valResetPassword.Validators.Add(compareValidator1);
            this.valResetPassword.Validators.Add(regularExpressionValidator1);
            // 
            // bgWorkerSet
            // 
            this.bgWorkerSet.Alpha = ((byte)(150));
            this.bgWorkerSet.IsNesshadeLayer = true;
            this.bgWorkerSet.IsShowMessage = false;
            this.bgWorkerSet.MessageTip = null;
            this.bgWorkerSet.ShowControl = this.pnl;
            this.bgWorkerSet.WaitingDate = 0;
            this.bgWorkerSet.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgWorkerSet_DoWork);
            this.bgWorkerSet.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgWorkerSet_RunWorkerCompleted);
            // 
            // FrmSetupGuideStep5ResetPassword
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(660, 440);
            this.Controls.Add(this.pnl);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FrmSetupGuideStep5ResetPassword";
            this.Text = "修改用户密码";
            this.Controls.SetChildIndex(this.pnl, 0);
            this.Controls.SetChildIndex(this.btnSave, 0);
            this.Controls.SetChildIndex(this.lblTitle, 0);
            this.pnl.ResumeLayout(false);
            this.pnl.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion





    }
}
