namespace TaldaNia.LeasedLine.WinForm.BusinessManage
{
    partial class FrmBlacklistEdit
    {
        private System.ComponentModel.IContainer components;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            TaldaNia.LeasedLine.WinForm.Controls.Validation.Validators.RequiredValidator requiredValidator1 = new TaldaNia.LeasedLine.WinForm.Controls.Validation.Validators.RequiredValidator();
            TaldaNia.LeasedLine.WinForm.Controls.Validation.Validators.RequiredValidator requiredValidator2 = new TaldaNia.LeasedLine.WinForm.Controls.Validation.Validators.RequiredValidator();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmBlacklistEdit));
            this.cboConsign = new System.Windows.Forms.ComboBox();
            this.txtCause = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.udlLinkMan = new TaldaNia.LeasedLine.WinForm.Controls.UnderLineTextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.udlPhone = new TaldaNia.LeasedLine.WinForm.Controls.UnderLineTextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.TelTel = new TaldaNia.LeasedLine.WinForm.Controls.UnderLineTextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.udlTime = new TaldaNia.LeasedLine.WinForm.Controls.UnderLineTextBox();
            this.udlUserName = new TaldaNia.LeasedLine.WinForm.Controls.UnderLineTextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.validationProvider1 = new TaldaNia.LeasedLine.WinForm.Controls.Validation.ValidationProvider(this.components);
            this.wdbBlackEdit = new TaldaNia.LeasedLine.WinForm.Controls.WDBackgroundWorker();
            this.wdbShipper = new TaldaNia.LeasedLine.WinForm.Controls.WDBackgroundWorker();
            this.wdbLink = new TaldaNia.LeasedLine.WinForm.Controls.WDBackgroundWorker();
            this.SuspendLayout();
            // 
            // btnSave
            // 
            this.btnSave.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(118, 149, 177);
            this.btnSave.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(118, 149, 177);
            this.btnSave.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(229, 237, 245);
            this.btnSave.Location = new System.Drawing.Point(168, 231);
            this.btnSave.TabIndex = 3;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnCanel
            // 
            this.btnCanel.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(118, 149, 177);
            this.btnCanel.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(118, 149, 177);
            this.btnCanel.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(229, 237, 245);
            this.btnCanel.Location = new System.Drawing.Point(348, 231);
            this.btnCanel.TabIndex = 4;
            // 
            // cboConsign
            // 
            this.cboConsign.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboConsign.FormattingEnabled = true;
            this.cboConsign.Location = new System.Drawing.Point(111, 17);
            this.cboConsign.Name = "cboConsign";
            this.cboConsign.Size = new System.Drawing.Size(167, 20);
            this.cboConsign.TabIndex = 1;
            this.cboConsign.SelectedIndexChanged += new System.EventHandler(this.cboConsign_SelectedIndexChanged);
            // 
            // txtCause
            // 
            this.txtCause.Location = new System.Drawing.Point(112, 93);
            this.txtCause.MaxLength = 200;
            this.txtCause.Multiline = true;
            this.txtCause.Name = "txtCause";
            this.txtCause.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtCause.Size = new System.Drawing.Size(419, 76);
            this.txtCause.TabIndex = 2;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(49, 20);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(53, 12);
            this.label1.TabIndex = 2;
            this.label1.Text = "托运方：";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(301, 20);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(53, 12);
            this.label2.TabIndex = 4;
            this.label2.Text = "联系人：";
            // 
            // udlLinkMan
            // 
            this.udlLinkMan.BackColor = System.Drawing.SystemColors.Control;
            this.udlLinkMan.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.udlLinkMan.Enabled = false;
            this.udlLinkMan.Location = new System.Drawing.Point(363, 20);
            this.udlLinkMan.Name = "udlLinkMan";
            this.udlLinkMan.Size = new System.Drawing.Size(167, 14);
            this.udlLinkMan.TabIndex = 5;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(37, 56);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(65, 12);
            this.label3.TabIndex = 6;
            this.label3.Text = "电话号码：";
            // 
            // udlPhone
            // 
            this.udlPhone.BackColor = System.Drawing.SystemColors.Control;
            this.udlPhone.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.udlPhone.Enabled = false;
            this.udlPhone.Location = new System.Drawing.Point(111, 56);
            this.udlPhone.Name = "udlPhone";
            this.udlPhone.Size = new System.Drawing.Size(140, 14);
            this.udlPhone.TabIndex = 7;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(289, 58);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(65, 12);
            this.label4.TabIndex = 8;
            this.label4.Text = "手机号码：";
            // 
            // TelTel
            // 
            this.TelTel.BackColor = System.Drawing.SystemColors.Control;
            this.TelTel.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.TelTel.Enabled = false;
            this.TelTel.Location = new System.Drawing.Point(363, 58);
            this.TelTel.Name = "TelTel";
            this.TelTel.Size = new System.Drawing.Size(167, 14);
            this.TelTel.TabIndex = 9;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(14, 103);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(101, 12);
            this.label5.TabIndex = 10;
            this.label5.Text = "加入黑名单原因：";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(37, 187);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(65, 12);
            this.label6.TabIndex = 12;
            this.label6.Text = "登记日期：";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(301, 187);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(53, 12);
            this.label7.TabIndex = 14;
            this.label7.Text = "登记人：";
            // 
            // udlTime
            // 
            this.udlTime.BackColor = System.Drawing.SystemColors.Control;
            this.udlTime.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.udlTime.Enabled = false;
            this.udlTime.Location = new System.Drawing.Point(111, 187);
            this.udlTime.Name = "udlTime";
            this.udlTime.Size = new System.Drawing.Size(167, 14);
            this.udlTime.TabIndex = 15;
            // 
            // udlUserName
            // 
            this.udlUserName.BackColor = System.Drawing.SystemColors.Control;
            this.udlUserName.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.udlUserName.Enabled = false;
            this.udlUserName.Location = new System.Drawing.Point(363, 187);
            this.udlUserName.Name = "udlUserName";
            this.udlUserName.Size = new System.Drawing.Size(167, 14);
            this.udlUserName.TabIndex = 16;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.ForeColor = System.Drawing.Color.Red;
            this.label8.Location = new System.Drawing.Point(32, 17);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(11, 12);
            this.label8.TabIndex = 17;
            this.label8.Text = "*";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.ForeColor = System.Drawing.Color.Red;
            this.label9.Location = new System.Drawing.Point(1, 103);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(11, 12);
            this.label9.TabIndex = 18;
            this.label9.Text = "*";
            // 
            // validationProvider1
            // 
            this.validationProvider1.ErrorNotifyType = default(TaldaNia.LeasedLine.WinForm.Controls.Validation.ErrorNotifyType);
            requiredValidator1.ControlToValidate = this.cboConsign;
            requiredValidator1.ErrorMessage = "请选择托运方！";
            requiredValidator1.InitialValue = null;
            requiredValidator2.ControlToValidate = this.txtCause;
            requiredValidator2.ErrorMessage = "加入黑名单原因不能为空！";
            requiredValidator2.InitialValue = null;
            this.validationProvider1.Validators.Add(requiredValidator1);
            this.validationProvider1.Validators.Add(requiredValidator2);
            // 
            // wdbBlackEdit
            // 
            this.wdbBlackEdit.Alpha = 150;
            this.wdbBlackEdit.IsNesshadeLayer = true;
            this.wdbBlackEdit.IsShowMessage = false;
            this.wdbBlackEdit.MessageTip = null;
            this.wdbBlackEdit.ShowControl = this.btnSave;
            this.wdbBlackEdit.WaitingDate = 0;
            this.wdbBlackEdit.DoWork += new System.ComponentModel.DoWorkEventHandler(this.wdbBlackEdit_DoWork);
            this.wdbBlackEdit.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.wdbBlackEdit_RunWorkerCompleted);
            // 
            // wdbShipper
            // 
            this.wdbShipper.Alpha = 150;
            this.wdbShipper.IsNesshadeLayer = true;
            this.wdbShipper.IsShowMessage = false;
            this.wdbShipper.MessageTip = null;
            this.wdbShipper.ShowControl = this;
            this.wdbShipper.WaitingDate = 0;
            this.wdbShipper.DoWork += new System.ComponentModel.DoWorkEventHandler(this.wdbShipper_DoWork);
            this.wdbShipper.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.wdbShipper_RunWorkerCompleted);
            // 
            // wdbLink
            // 
            this.wdbLink.Alpha = 150;
            this.wdbLink.IsNesshadeLayer = true;
            this.wdbLink.IsShowMessage = false;
            this.wdbLink.MessageTip = null;
            this.wdbLink.ShowControl = this.cboConsign;
            this.wdbLink.WaitingDate = 0;
            // 
            // FrmBlacklistEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(551, 275);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.udlUserName);
            this.Controls.Add(this.udlTime);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.txtCause);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.TelTel);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.udlPhone);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.cboConsign);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.udlLinkMan);
            this.Controls.Add(this.label3);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximumSize = new System.Drawing.Size(557, 307);
            this.MinimumSize = new System.Drawing.Size(557, 307);
            this.Name = "FrmBlacklistEdit";
            this.Text = "黑名单";
            this.Load += new System.EventHandler(this.FrmBlacklistEdit_Load);
            this.Controls.SetChildIndex(this.label3, 0);
            this.Controls.SetChildIndex(this.udlLinkMan, 0);
            this.Controls.SetChildIndex(this.label2, 0);
            this.Controls.SetChildIndex(this.cboConsign, 0);
            this.Controls.SetChildIndex(this.label1, 0);
            this.Controls.SetChildIndex(this.btnCanel, 0);
            this.Controls.SetChildIndex(this.btnSave, 0);
            this.Controls.SetChildIndex(this.udlPhone, 0);
            this.Controls.SetChildIndex(this.label4, 0);
            this.Controls.SetChildIndex(this.TelTel, 0);
            this.Controls.SetChildIndex(this.label5, 0);
            this.Controls.SetChildIndex(this.txtCause, 0);
            this.Controls.SetChildIndex(this.label6, 0);
            this.Controls.SetChildIndex(this.label7, 0);
            this.Controls.SetChildIndex(this.udlTime, 0);
            this.Controls.SetChildIndex(this.udlUserName, 0);
            this.Controls.SetChildIndex(this.label8, 0);
            this.Controls.SetChildIndex(this.label9, 0);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cboConsign;
        private System.Windows.Forms.Label label2;
        private TaldaNia.LeasedLine.WinForm.Controls.UnderLineTextBox udlLinkMan;
        private System.Windows.Forms.Label label3;
        private TaldaNia.LeasedLine.WinForm.Controls.UnderLineTextBox udlPhone;
        private System.Windows.Forms.Label label4;
        private TaldaNia.LeasedLine.WinForm.Controls.UnderLineTextBox TelTel;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox txtCause;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private TaldaNia.LeasedLine.WinForm.Controls.UnderLineTextBox udlTime;
        private TaldaNia.LeasedLine.WinForm.Controls.UnderLineTextBox udlUserName;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label9;
        private TaldaNia.LeasedLine.WinForm.Controls.Validation.ValidationProvider validationProvider1;
        private TaldaNia.LeasedLine.WinForm.Controls.WDBackgroundWorker wdbBlackEdit;
        private TaldaNia.LeasedLine.WinForm.Controls.WDBackgroundWorker wdbShipper;
        private TaldaNia.LeasedLine.WinForm.Controls.WDBackgroundWorker wdbLink;
    }
}
