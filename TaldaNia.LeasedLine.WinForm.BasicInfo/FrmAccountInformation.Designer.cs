namespace TaldaNia.LeasedLine.WinForm.BasicInfo
{
    partial class FrmAccountInformation
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            TaldaNia.LeasedLine.WinForm.Controls.Validation.Validators.RequiredValidator requiredValidator1 = new TaldaNia.LeasedLine.WinForm.Controls.Validation.Validators.RequiredValidator();
            TaldaNia.LeasedLine.WinForm.Controls.Validation.Validators.RegularExpressionValidator regularExpressionValidator1 = new TaldaNia.LeasedLine.WinForm.Controls.Validation.Validators.RegularExpressionValidator();
            TaldaNia.LeasedLine.WinForm.Controls.Validation.Validators.RequiredValidator requiredValidator2 = new TaldaNia.LeasedLine.WinForm.Controls.Validation.Validators.RequiredValidator();
            TaldaNia.LeasedLine.WinForm.Controls.Validation.Validators.RegularExpressionValidator regularExpressionValidator2 = new TaldaNia.LeasedLine.WinForm.Controls.Validation.Validators.RegularExpressionValidator();
            TaldaNia.LeasedLine.WinForm.Controls.Validation.Validators.RequiredValidator requiredValidator3 = new TaldaNia.LeasedLine.WinForm.Controls.Validation.Validators.RequiredValidator();
            TaldaNia.LeasedLine.WinForm.Controls.Validation.Validators.RequiredValidator requiredValidator4 = new TaldaNia.LeasedLine.WinForm.Controls.Validation.Validators.RequiredValidator();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmAccountInformation));
            this.txtLoginAccount = new System.Windows.Forms.TextBox();
            this.txtPassword = new System.Windows.Forms.TextBox();
            this.cboSubordinateOutlets = new System.Windows.Forms.ComboBox();
            this.txtEmployeeName = new System.Windows.Forms.TextBox();
            this.lblLoginAccount = new System.Windows.Forms.Label();
            this.lblPassword = new System.Windows.Forms.Label();
            this.lblSubordinateStaff = new System.Windows.Forms.Label();
            this.lblSubordinateOutlets = new System.Windows.Forms.Label();
            this.lblNote = new System.Windows.Forms.Label();
            this.rtfRemark = new System.Windows.Forms.RichTextBox();
            this.txtRegisterDate = new TaldaNia.LeasedLine.WinForm.Controls.UnderLineTextBox();
            this.txtRegisterName = new TaldaNia.LeasedLine.WinForm.Controls.UnderLineTextBox();
            this.label18 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.validationProvider1 = new TaldaNia.LeasedLine.WinForm.Controls.Validation.ValidationProvider(this.components);
            this.wdBackgroundWorker1 = new TaldaNia.LeasedLine.WinForm.Controls.WDBackgroundWorker();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // btnSave
            // 
            this.btnSave.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(149)))), ((int)(((byte)(177)))));
            this.btnSave.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(149)))), ((int)(((byte)(177)))));
            this.btnSave.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(237)))), ((int)(((byte)(245)))));
            this.btnSave.Location = new System.Drawing.Point(171, 309);
            this.btnSave.Margin = new System.Windows.Forms.Padding(4);
            this.btnSave.TabIndex = 9;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnCanel
            // 
            this.btnCanel.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(149)))), ((int)(((byte)(177)))));
            this.btnCanel.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(149)))), ((int)(((byte)(177)))));
            this.btnCanel.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(237)))), ((int)(((byte)(245)))));
            this.btnCanel.Location = new System.Drawing.Point(289, 309);
            this.btnCanel.Margin = new System.Windows.Forms.Padding(4);
            this.btnCanel.TabIndex = 10;
            this.btnCanel.Click += new System.EventHandler(this.btnCanel_Click);
            // 
            // txtLoginAccount
            // 
            this.txtLoginAccount.Location = new System.Drawing.Point(86, 28);
            this.txtLoginAccount.MaxLength = 20;
            this.txtLoginAccount.Name = "txtLoginAccount";
            this.txtLoginAccount.Size = new System.Drawing.Size(168, 21);
            this.txtLoginAccount.TabIndex = 0;
            // 
            // txtPassword
            // 
            this.txtPassword.Location = new System.Drawing.Point(85, 66);
            this.txtPassword.MaxLength = 20;
            this.txtPassword.Name = "txtPassword";
            this.txtPassword.PasswordChar = '*';
            this.txtPassword.Size = new System.Drawing.Size(168, 21);
            this.txtPassword.TabIndex = 2;
            // 
            // cboSubordinateOutlets
            // 
            this.cboSubordinateOutlets.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboSubordinateOutlets.FormattingEnabled = true;
            this.cboSubordinateOutlets.Location = new System.Drawing.Point(349, 66);
            this.cboSubordinateOutlets.Name = "cboSubordinateOutlets";
            this.cboSubordinateOutlets.Size = new System.Drawing.Size(168, 20);
            this.cboSubordinateOutlets.TabIndex = 3;
            // 
            // txtEmployeeName
            // 
            this.txtEmployeeName.Location = new System.Drawing.Point(349, 28);
            this.txtEmployeeName.MaxLength = 12;
            this.txtEmployeeName.Name = "txtEmployeeName";
            this.txtEmployeeName.Size = new System.Drawing.Size(168, 21);
            this.txtEmployeeName.TabIndex = 1;
            // 
            // lblLoginAccount
            // 
            this.lblLoginAccount.AutoSize = true;
            this.lblLoginAccount.Location = new System.Drawing.Point(15, 32);
            this.lblLoginAccount.Name = "lblLoginAccount";
            this.lblLoginAccount.Size = new System.Drawing.Size(65, 12);
            this.lblLoginAccount.TabIndex = 0;
            this.lblLoginAccount.Text = "登录账号：";
            // 
            // lblPassword
            // 
            this.lblPassword.AutoSize = true;
            this.lblPassword.Location = new System.Drawing.Point(14, 70);
            this.lblPassword.Name = "lblPassword";
            this.lblPassword.Size = new System.Drawing.Size(65, 12);
            this.lblPassword.TabIndex = 1;
            this.lblPassword.Text = "登录密码：";
            // 
            // lblSubordinateStaff
            // 
            this.lblSubordinateStaff.AutoSize = true;
            this.lblSubordinateStaff.Location = new System.Drawing.Point(278, 33);
            this.lblSubordinateStaff.Name = "lblSubordinateStaff";
            this.lblSubordinateStaff.Size = new System.Drawing.Size(65, 12);
            this.lblSubordinateStaff.TabIndex = 2;
            this.lblSubordinateStaff.Text = "所属员工：";
            // 
            // lblSubordinateOutlets
            // 
            this.lblSubordinateOutlets.AutoSize = true;
            this.lblSubordinateOutlets.Location = new System.Drawing.Point(278, 70);
            this.lblSubordinateOutlets.Name = "lblSubordinateOutlets";
            this.lblSubordinateOutlets.Size = new System.Drawing.Size(65, 12);
            this.lblSubordinateOutlets.TabIndex = 3;
            this.lblSubordinateOutlets.Text = "所属网点：";
            // 
            // lblNote
            // 
            this.lblNote.AutoSize = true;
            this.lblNote.Location = new System.Drawing.Point(38, 106);
            this.lblNote.Name = "lblNote";
            this.lblNote.Size = new System.Drawing.Size(41, 12);
            this.lblNote.TabIndex = 11;
            this.lblNote.Text = "备注：";
            // 
            // rtfRemark
            // 
            this.rtfRemark.Location = new System.Drawing.Point(86, 106);
            this.rtfRemark.MaxLength = 200;
            this.rtfRemark.Name = "rtfRemark";
            this.rtfRemark.Size = new System.Drawing.Size(431, 143);
            this.rtfRemark.TabIndex = 8;
            this.rtfRemark.Text = "";
            // 
            // txtRegisterDate
            // 
            this.txtRegisterDate.BackColor = System.Drawing.SystemColors.Control;
            this.txtRegisterDate.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtRegisterDate.Location = new System.Drawing.Point(365, 271);
            this.txtRegisterDate.Name = "txtRegisterDate";
            this.txtRegisterDate.ReadOnly = true;
            this.txtRegisterDate.Size = new System.Drawing.Size(118, 14);
            this.txtRegisterDate.TabIndex = 43;
            this.txtRegisterDate.TabStop = false;
            this.txtRegisterDate.Tag = "";
            // 
            // txtRegisterName
            // 
            this.txtRegisterName.BackColor = System.Drawing.SystemColors.Control;
            this.txtRegisterName.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtRegisterName.Location = new System.Drawing.Point(84, 271);
            this.txtRegisterName.Name = "txtRegisterName";
            this.txtRegisterName.ReadOnly = true;
            this.txtRegisterName.Size = new System.Drawing.Size(100, 14);
            this.txtRegisterName.TabIndex = 42;
            this.txtRegisterName.TabStop = false;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(295, 272);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(65, 12);
            this.label18.TabIndex = 41;
            this.label18.Text = "登记日期：";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(27, 272);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(53, 12);
            this.label19.TabIndex = 40;
            this.label19.Text = "登记人：";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.ForeColor = System.Drawing.Color.Red;
            this.label11.Location = new System.Drawing.Point(3, 31);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(11, 12);
            this.label11.TabIndex = 44;
            this.label11.Text = "*";
            // 
            // validationProvider1
            // 
            this.validationProvider1.ErrorNotifyType = TaldaNia.LeasedLine.WinForm.Controls.Validation.ErrorNotifyType.MessageBox;
            requiredValidator1.ControlToValidate = this.txtLoginAccount;
            requiredValidator1.ErrorMessage = "请输入登录账号！";
            requiredValidator1.InitialValue = null;
            regularExpressionValidator1.ControlToValidate = this.txtLoginAccount;
            regularExpressionValidator1.ErrorMessage = "登录账号只允许输入数字，字母，下划线，中文";
            regularExpressionValidator1.ValidationExpression = "^(\\w|_|-){0,50}$";
            regularExpressionValidator1.ValidationRegxType = TaldaNia.LeasedLine.WinForm.Controls.Validation.Validators.ValidationRegxType.Custom;
            requiredValidator2.ControlToValidate = this.txtPassword;
            requiredValidator2.ErrorMessage = "请输入登录密码！";
            requiredValidator2.InitialValue = null;
            regularExpressionValidator2.ControlToValidate = this.txtPassword;
            regularExpressionValidator2.ErrorMessage = "登录密码长度为6-20位且不为特殊字符！";
            regularExpressionValidator2.ValidationExpression = "^(\\w|_|\\s|-){6,20}$";
            regularExpressionValidator2.ValidationRegxType = TaldaNia.LeasedLine.WinForm.Controls.Validation.Validators.ValidationRegxType.Custom;
            requiredValidator3.ControlToValidate = this.cboSubordinateOutlets;
            requiredValidator3.ErrorMessage = "请选择所属网点！";
            requiredValidator3.InitialValue = null;
            requiredValidator4.ControlToValidate = this.txtEmployeeName;
            requiredValidator4.ErrorMessage = "所属员工不可为空";
            requiredValidator4.InitialValue = null;
            this.validationProvider1.Validators.Add(requiredValidator1);
            this.validationProvider1.Validators.Add(regularExpressionValidator1);
            this.validationProvider1.Validators.Add(requiredValidator2);
            this.validationProvider1.Validators.Add(regularExpressionValidator2);
            this.validationProvider1.Validators.Add(requiredValidator3);
            this.validationProvider1.Validators.Add(requiredValidator4);
            // 
            // wdBackgroundWorker1
            // 
            this.wdBackgroundWorker1.Alpha = 150;
            this.wdBackgroundWorker1.IsNesshadeLayer = true;
            this.wdBackgroundWorker1.IsShowMessage = false;
            this.wdBackgroundWorker1.MessageTip = null;
            this.wdBackgroundWorker1.ShowControl = this;
            this.wdBackgroundWorker1.WaitingDate = 0;
            this.wdBackgroundWorker1.DoWork += new System.ComponentModel.DoWorkEventHandler(this.wdBackgroundWorker1_DoWork);
            this.wdBackgroundWorker1.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.wdBackgroundWorker1_RunWorkerCompleted);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.ForeColor = System.Drawing.Color.Red;
            this.label3.Location = new System.Drawing.Point(4, 70);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(11, 12);
            this.label3.TabIndex = 46;
            this.label3.Text = "*";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.ForeColor = System.Drawing.Color.Red;
            this.label4.Location = new System.Drawing.Point(266, 32);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(11, 12);
            this.label4.TabIndex = 44;
            this.label4.Text = "*";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.ForeColor = System.Drawing.Color.Red;
            this.label5.Location = new System.Drawing.Point(266, 70);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(11, 12);
            this.label5.TabIndex = 46;
            this.label5.Text = "*";
            // 
            // FrmAccountInformation
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.ClientSize = new System.Drawing.Size(535, 357);
            this.Controls.Add(this.txtEmployeeName);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.txtRegisterDate);
            this.Controls.Add(this.txtRegisterName);
            this.Controls.Add(this.label18);
            this.Controls.Add(this.label19);
            this.Controls.Add(this.rtfRemark);
            this.Controls.Add(this.lblNote);
            this.Controls.Add(this.cboSubordinateOutlets);
            this.Controls.Add(this.txtPassword);
            this.Controls.Add(this.txtLoginAccount);
            this.Controls.Add(this.lblSubordinateOutlets);
            this.Controls.Add(this.lblSubordinateStaff);
            this.Controls.Add(this.lblPassword);
            this.Controls.Add(this.lblLoginAccount);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(5);
            this.Name = "FrmAccountInformation";
            this.Text = "账号信息";
            this.Load += new System.EventHandler(this.FrmAccountInformation_Load);
            this.Controls.SetChildIndex(this.lblLoginAccount, 0);
            this.Controls.SetChildIndex(this.lblPassword, 0);
            this.Controls.SetChildIndex(this.lblSubordinateStaff, 0);
            this.Controls.SetChildIndex(this.lblSubordinateOutlets, 0);
            this.Controls.SetChildIndex(this.txtLoginAccount, 0);
            this.Controls.SetChildIndex(this.txtPassword, 0);
            this.Controls.SetChildIndex(this.cboSubordinateOutlets, 0);
            this.Controls.SetChildIndex(this.lblNote, 0);
            this.Controls.SetChildIndex(this.rtfRemark, 0);
            this.Controls.SetChildIndex(this.label19, 0);
            this.Controls.SetChildIndex(this.label18, 0);
            this.Controls.SetChildIndex(this.btnSave, 0);
            this.Controls.SetChildIndex(this.txtRegisterName, 0);
            this.Controls.SetChildIndex(this.btnCanel, 0);
            this.Controls.SetChildIndex(this.txtRegisterDate, 0);
            this.Controls.SetChildIndex(this.label11, 0);
            this.Controls.SetChildIndex(this.label4, 0);
            this.Controls.SetChildIndex(this.label3, 0);
            this.Controls.SetChildIndex(this.label5, 0);
            this.Controls.SetChildIndex(this.txtEmployeeName, 0);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblLoginAccount;
        private System.Windows.Forms.Label lblSubordinateStaff;
        private System.Windows.Forms.Label lblSubordinateOutlets;
        private System.Windows.Forms.ComboBox cboSubordinateOutlets;
        private System.Windows.Forms.Label lblNote;
        private System.Windows.Forms.RichTextBox rtfRemark;
        private TaldaNia.LeasedLine.WinForm.Controls.UnderLineTextBox txtRegisterDate;
        private TaldaNia.LeasedLine.WinForm.Controls.UnderLineTextBox txtRegisterName;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label11;
        public System.Windows.Forms.Label lblPassword;
        private TaldaNia.LeasedLine.WinForm.Controls.Validation.ValidationProvider validationProvider1;
        private System.Windows.Forms.TextBox txtLoginAccount;
        private System.Windows.Forms.TextBox txtPassword;
        private TaldaNia.LeasedLine.WinForm.Controls.WDBackgroundWorker wdBackgroundWorker1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txtEmployeeName;
    }
}
