namespace TaldaNia.LeasedLine.WinForm.BusinessManage
{
    partial class FrmWayToStation
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary> 
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmWayToStation));
            this.txtBNoteMatter_tywd = new System.Windows.Forms.TextBox();
            this.txtSNoteMatter_shf = new System.Windows.Forms.TextBox();
            this.txtTNoteMatter_tyf = new System.Windows.Forms.TextBox();
            this.TabContext = new System.Windows.Forms.TabControl();
            this.tabCommission = new System.Windows.Forms.TabPage();
            this.lblMessage = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.lblTNumber_tyf = new System.Windows.Forms.Label();
            this.lable7 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.tabIncept = new System.Windows.Forms.TabPage();
            this.label4 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.lblSNumber_shf = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.tabBegin = new System.Windows.Forms.TabPage();
            this.label5 = new System.Windows.Forms.Label();
            this.panel3 = new System.Windows.Forms.Panel();
            this.lblBNumber_qywd = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.cboBegin = new System.Windows.Forms.CheckBox();
            this.cboIncept = new System.Windows.Forms.CheckBox();
            this.cboCommission = new System.Windows.Forms.CheckBox();
            this.label13 = new System.Windows.Forms.Label();
            this.btnClose = new TaldaNia.LeasedLine.WinForm.UIBase.ButtonX();
            this.btnSend = new TaldaNia.LeasedLine.WinForm.UIBase.ButtonX();
            this.wdbwConsignmentBillSMS = new TaldaNia.LeasedLine.WinForm.Controls.WDBackgroundWorker();
            this.wdbwCheckConst = new TaldaNia.LeasedLine.WinForm.Controls.WDBackgroundWorker();
            this.TabContext.SuspendLayout();
            this.tabCommission.SuspendLayout();
            this.tabIncept.SuspendLayout();
            this.tabBegin.SuspendLayout();
            this.SuspendLayout();
            // 
            // txtBNoteMatter_tywd
            // 
            this.txtBNoteMatter_tywd.Location = new System.Drawing.Point(10, 20);
            this.txtBNoteMatter_tywd.Multiline = true;
            this.txtBNoteMatter_tywd.Name = "txtBNoteMatter_tywd";
            this.txtBNoteMatter_tywd.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtBNoteMatter_tywd.Size = new System.Drawing.Size(396, 150);
            this.txtBNoteMatter_tywd.TabIndex = 14;
            this.txtBNoteMatter_tywd.TextChanged += new System.EventHandler(this.txtBNoteMatter_tywd_TextChanged);
            // 
            // txtSNoteMatter_shf
            // 
            this.txtSNoteMatter_shf.Location = new System.Drawing.Point(10, 20);
            this.txtSNoteMatter_shf.Multiline = true;
            this.txtSNoteMatter_shf.Name = "txtSNoteMatter_shf";
            this.txtSNoteMatter_shf.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtSNoteMatter_shf.Size = new System.Drawing.Size(396, 151);
            this.txtSNoteMatter_shf.TabIndex = 2;
            this.txtSNoteMatter_shf.TextChanged += new System.EventHandler(this.txtSNoteMatter_shf_TextChanged);
            // 
            // txtTNoteMatter_tyf
            // 
            this.txtTNoteMatter_tyf.Location = new System.Drawing.Point(10, 20);
            this.txtTNoteMatter_tyf.Multiline = true;
            this.txtTNoteMatter_tyf.Name = "txtTNoteMatter_tyf";
            this.txtTNoteMatter_tyf.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtTNoteMatter_tyf.Size = new System.Drawing.Size(396, 151);
            this.txtTNoteMatter_tyf.TabIndex = 8;
            this.txtTNoteMatter_tyf.TextChanged += new System.EventHandler(this.txtTNoteMatter_tyf_TextChanged);
            // 
            // TabContext
            // 
            this.TabContext.Controls.Add(this.tabCommission);
            this.TabContext.Controls.Add(this.tabIncept);
            this.TabContext.Controls.Add(this.tabBegin);
            this.TabContext.Location = new System.Drawing.Point(-1, 32);
            this.TabContext.Name = "TabContext";
            this.TabContext.SelectedIndex = 0;
            this.TabContext.Size = new System.Drawing.Size(423, 227);
            this.TabContext.TabIndex = 5;
            // 
            // tabCommission
            // 
            this.tabCommission.Controls.Add(this.lblMessage);
            this.tabCommission.Controls.Add(this.panel2);
            this.tabCommission.Controls.Add(this.lblTNumber_tyf);
            this.tabCommission.Controls.Add(this.lable7);
            this.tabCommission.Controls.Add(this.txtTNoteMatter_tyf);
            this.tabCommission.Controls.Add(this.label9);
            this.tabCommission.Location = new System.Drawing.Point(4, 21);
            this.tabCommission.Name = "tabCommission";
            this.tabCommission.Padding = new System.Windows.Forms.Padding(3);
            this.tabCommission.Size = new System.Drawing.Size(415, 202);
            this.tabCommission.TabIndex = 0;
            this.tabCommission.Text = "托运方短信";
            this.tabCommission.UseVisualStyleBackColor = true;
            // 
            // lblMessage
            // 
            this.lblMessage.AutoSize = true;
            this.lblMessage.Location = new System.Drawing.Point(12, 182);
            this.lblMessage.Name = "lblMessage";
            this.lblMessage.Size = new System.Drawing.Size(389, 12);
            this.lblMessage.TabIndex = 12;
            this.lblMessage.Text = "说明：每条短信最长64个字，超过64个字则自动加一条。资费0.1元/条。";
            // 
            // panel2
            // 
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel2.Location = new System.Drawing.Point(9, 177);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(396, 21);
            this.panel2.TabIndex = 13;
            // 
            // lblTNumber_tyf
            // 
            this.lblTNumber_tyf.AutoSize = true;
            this.lblTNumber_tyf.Location = new System.Drawing.Point(346, 4);
            this.lblTNumber_tyf.Name = "lblTNumber_tyf";
            this.lblTNumber_tyf.Size = new System.Drawing.Size(47, 12);
            this.lblTNumber_tyf.TabIndex = 10;
            this.lblTNumber_tyf.Text = "0/350个";
            // 
            // lable7
            // 
            this.lable7.AutoSize = true;
            this.lable7.Location = new System.Drawing.Point(304, 4);
            this.lable7.Name = "lable7";
            this.lable7.Size = new System.Drawing.Size(41, 12);
            this.lable7.TabIndex = 9;
            this.lable7.Text = "字数：";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(8, 4);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(65, 12);
            this.label9.TabIndex = 7;
            this.label9.Text = "短信内容：";
            // 
            // tabIncept
            // 
            this.tabIncept.Controls.Add(this.label4);
            this.tabIncept.Controls.Add(this.panel1);
            this.tabIncept.Controls.Add(this.lblSNumber_shf);
            this.tabIncept.Controls.Add(this.label2);
            this.tabIncept.Controls.Add(this.txtSNoteMatter_shf);
            this.tabIncept.Controls.Add(this.label1);
            this.tabIncept.Location = new System.Drawing.Point(4, 21);
            this.tabIncept.Name = "tabIncept";
            this.tabIncept.Padding = new System.Windows.Forms.Padding(3);
            this.tabIncept.Size = new System.Drawing.Size(415, 202);
            this.tabIncept.TabIndex = 1;
            this.tabIncept.Text = "收货方短信";
            this.tabIncept.UseVisualStyleBackColor = true;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(12, 182);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(389, 12);
            this.label4.TabIndex = 12;
            this.label4.Text = "说明：每条短信最长64个字，超过64个字则自动加一条。资费0.1元/条。";
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Location = new System.Drawing.Point(9, 177);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(396, 21);
            this.panel1.TabIndex = 13;
            // 
            // lblSNumber_shf
            // 
            this.lblSNumber_shf.AutoSize = true;
            this.lblSNumber_shf.Location = new System.Drawing.Point(346, 4);
            this.lblSNumber_shf.Name = "lblSNumber_shf";
            this.lblSNumber_shf.Size = new System.Drawing.Size(47, 12);
            this.lblSNumber_shf.TabIndex = 4;
            this.lblSNumber_shf.Text = "0/350个";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(304, 4);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(41, 12);
            this.label2.TabIndex = 3;
            this.label2.Text = "字数：";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(8, 4);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(65, 12);
            this.label1.TabIndex = 1;
            this.label1.Text = "短信内容：";
            // 
            // tabBegin
            // 
            this.tabBegin.Controls.Add(this.label5);
            this.tabBegin.Controls.Add(this.panel3);
            this.tabBegin.Controls.Add(this.lblBNumber_qywd);
            this.tabBegin.Controls.Add(this.label11);
            this.tabBegin.Controls.Add(this.txtBNoteMatter_tywd);
            this.tabBegin.Controls.Add(this.label12);
            this.tabBegin.Location = new System.Drawing.Point(4, 21);
            this.tabBegin.Name = "tabBegin";
            this.tabBegin.Size = new System.Drawing.Size(415, 202);
            this.tabBegin.TabIndex = 2;
            this.tabBegin.Text = "起始网点";
            this.tabBegin.UseVisualStyleBackColor = true;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(12, 181);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(389, 12);
            this.label5.TabIndex = 17;
            this.label5.Text = "说明：每条短信最长64个字，超过64个字则自动加一条。资费0.1元/条。";
            // 
            // panel3
            // 
            this.panel3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel3.Location = new System.Drawing.Point(9, 176);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(396, 21);
            this.panel3.TabIndex = 18;
            // 
            // lblBNumber_qywd
            // 
            this.lblBNumber_qywd.AutoSize = true;
            this.lblBNumber_qywd.Location = new System.Drawing.Point(346, 4);
            this.lblBNumber_qywd.Name = "lblBNumber_qywd";
            this.lblBNumber_qywd.Size = new System.Drawing.Size(47, 12);
            this.lblBNumber_qywd.TabIndex = 16;
            this.lblBNumber_qywd.Text = "0/350个";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(304, 4);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(41, 12);
            this.label11.TabIndex = 15;
            this.label11.Text = "字数：";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(8, 4);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(65, 12);
            this.label12.TabIndex = 13;
            this.label12.Text = "短信内容：";
            // 
            // cboBegin
            // 
            this.cboBegin.AutoSize = true;
            this.cboBegin.Location = new System.Drawing.Point(268, 12);
            this.cboBegin.Name = "cboBegin";
            this.cboBegin.Size = new System.Drawing.Size(72, 16);
            this.cboBegin.TabIndex = 12;
            this.cboBegin.Text = "起始网点";
            this.cboBegin.UseVisualStyleBackColor = true;
            // 
            // cboIncept
            // 
            this.cboIncept.AutoSize = true;
            this.cboIncept.Location = new System.Drawing.Point(177, 12);
            this.cboIncept.Name = "cboIncept";
            this.cboIncept.Size = new System.Drawing.Size(60, 16);
            this.cboIncept.TabIndex = 11;
            this.cboIncept.Text = "收货方";
            this.cboIncept.UseVisualStyleBackColor = true;
            // 
            // cboCommission
            // 
            this.cboCommission.AutoSize = true;
            this.cboCommission.Location = new System.Drawing.Point(84, 12);
            this.cboCommission.Name = "cboCommission";
            this.cboCommission.Size = new System.Drawing.Size(60, 16);
            this.cboCommission.TabIndex = 10;
            this.cboCommission.Text = "托运方";
            this.cboCommission.UseVisualStyleBackColor = true;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(1, 13);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(77, 12);
            this.label13.TabIndex = 9;
            this.label13.Text = "短信接收方：";
            // 
            // btnClose
            // 
            this.btnClose.BackColor = System.Drawing.Color.FromArgb(214, 226, 237);
            this.btnClose.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(118, 149, 177);
            this.btnClose.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(118, 149, 177);
            this.btnClose.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(229, 237, 245);
            this.btnClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnClose.Location = new System.Drawing.Point(239, 276);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 13;
            this.btnClose.Text = "关闭(&C)";
            this.btnClose.UseVisualStyleBackColor = false;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnSend
            // 
            this.btnSend.BackColor = System.Drawing.Color.FromArgb(214, 226, 237);
            this.btnSend.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(118, 149, 177);
            this.btnSend.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(118, 149, 177);
            this.btnSend.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(229, 237, 245);
            this.btnSend.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSend.Location = new System.Drawing.Point(107, 276);
            this.btnSend.Name = "btnSend";
            this.btnSend.Size = new System.Drawing.Size(75, 23);
            this.btnSend.TabIndex = 12;
            this.btnSend.Text = "发送(&S)";
            this.btnSend.UseVisualStyleBackColor = false;
            this.btnSend.Click += new System.EventHandler(this.btnSend_Click);
            // 
            // wdbwConsignmentBillSMS
            // 
            this.wdbwConsignmentBillSMS.Alpha = 150;
            this.wdbwConsignmentBillSMS.IsNesshadeLayer = false;
            this.wdbwConsignmentBillSMS.IsShowMessage = true;
            this.wdbwConsignmentBillSMS.MessageTip = null;
            this.wdbwConsignmentBillSMS.ShowControl = this;
            this.wdbwConsignmentBillSMS.WaitingDate = 0;
            this.wdbwConsignmentBillSMS.DoWork += new System.ComponentModel.DoWorkEventHandler(this.wdbwConsignmentBillSMS_DoWork);
            this.wdbwConsignmentBillSMS.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.wdbwConsignmentBillSMS_RunWorkerCompleted);
            // 
            // wdbwCheckConst
            // 
            this.wdbwCheckConst.Alpha = 150;
            this.wdbwCheckConst.IsNesshadeLayer = false;
            this.wdbwCheckConst.IsShowMessage = true;
            this.wdbwCheckConst.MessageTip = null;
            this.wdbwCheckConst.ShowControl = this;
            this.wdbwCheckConst.WaitingDate = 0;
            this.wdbwCheckConst.DoWork += new System.ComponentModel.DoWorkEventHandler(this.wdbwCheckConst_DoWork);
            this.wdbwCheckConst.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.wdbwCheckConst_RunWorkerCompleted);
            // 
            // FrmWayToStation
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(421, 313);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnSend);
            this.Controls.Add(this.cboBegin);
            this.Controls.Add(this.cboIncept);
            this.Controls.Add(this.cboCommission);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.TabContext);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmWayToStation";
            this.Text = "到站短信发送";
            this.Load += new System.EventHandler(this.FrmWayToStation_Load);
            this.TabContext.ResumeLayout(false);
            this.tabCommission.ResumeLayout(false);
            this.tabCommission.PerformLayout();
            this.tabIncept.ResumeLayout(false);
            this.tabIncept.PerformLayout();
            this.tabBegin.ResumeLayout(false);
            this.tabBegin.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private System.Windows.Forms.TabControl TabContext;
        private System.Windows.Forms.TabPage tabCommission;
        private System.Windows.Forms.Label lblTNumber_tyf;
        private System.Windows.Forms.Label lable7;
        private System.Windows.Forms.TextBox txtTNoteMatter_tyf;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TabPage tabIncept;
        private System.Windows.Forms.Label lblSNumber_shf;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtSNoteMatter_shf;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TabPage tabBegin;
        private System.Windows.Forms.Label lblBNumber_qywd;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.TextBox txtBNoteMatter_tywd;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.CheckBox cboBegin;
        private System.Windows.Forms.CheckBox cboIncept;
        private System.Windows.Forms.CheckBox cboCommission;
        private System.Windows.Forms.Label label13;
        private UIBase.ButtonX btnClose;
        private UIBase.ButtonX btnSend;
        private System.Windows.Forms.Label lblMessage;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Panel panel3;
        private Controls.WDBackgroundWorker wdbwConsignmentBillSMS;
        private Controls.WDBackgroundWorker wdbwCheckConst;
    }
}
