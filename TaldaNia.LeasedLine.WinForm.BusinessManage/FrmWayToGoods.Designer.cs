namespace TaldaNia.LeasedLine.WinForm.BusinessManage
{
    partial class FrmWayToGoods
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
        /// 设计器支持所需的方法
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmWayToGoods));
            this.txtDNoteMatter_mdwd = new System.Windows.Forms.TextBox();
            this.txtTNoteMatter_tyf = new System.Windows.Forms.TextBox();
            this.TabContext = new System.Windows.Forms.TabControl();
            this.tabCommission = new System.Windows.Forms.TabPage();
            this.lblMessage = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.lblTyfTNumber = new System.Windows.Forms.Label();
            this.lable7 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.tabEnd = new System.Windows.Forms.TabPage();
            this.label1 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.lblMdwdDNumber = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.cboEnd = new System.Windows.Forms.CheckBox();
            this.cboCommission = new System.Windows.Forms.CheckBox();
            this.label10 = new System.Windows.Forms.Label();
            this.btnSend = new TaldaNia.LeasedLine.WinForm.UIBase.ButtonX();
            this.btnClose = new TaldaNia.LeasedLine.WinForm.UIBase.ButtonX();
            this.wdbwConsignmentBillSMS = new TaldaNia.LeasedLine.WinForm.Controls.WDBackgroundWorker();
            this.wdbwCheckConst = new TaldaNia.LeasedLine.WinForm.Controls.WDBackgroundWorker();
            this.TabContext.SuspendLayout();
            this.tabCommission.SuspendLayout();
            this.tabEnd.SuspendLayout();
            this.SuspendLayout();
            // 
            // txtDNoteMatter_mdwd
            // 
            this.txtDNoteMatter_mdwd.Location = new System.Drawing.Point(10, 23);
            this.txtDNoteMatter_mdwd.Multiline = true;
            this.txtDNoteMatter_mdwd.Name = "txtDNoteMatter_mdwd";
            this.txtDNoteMatter_mdwd.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtDNoteMatter_mdwd.Size = new System.Drawing.Size(396, 155);
            this.txtDNoteMatter_mdwd.TabIndex = 14;
            this.txtDNoteMatter_mdwd.TextChanged += new System.EventHandler(this.txtDNoteMatter_mdwd_TextChanged);
            // 
            // txtTNoteMatter_tyf
            // 
            this.txtTNoteMatter_tyf.Location = new System.Drawing.Point(10, 23);
            this.txtTNoteMatter_tyf.Multiline = true;
            this.txtTNoteMatter_tyf.Name = "txtTNoteMatter_tyf";
            this.txtTNoteMatter_tyf.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtTNoteMatter_tyf.Size = new System.Drawing.Size(396, 155);
            this.txtTNoteMatter_tyf.TabIndex = 8;
            this.txtTNoteMatter_tyf.TextChanged += new System.EventHandler(this.txtTNoteMatter_tyf_TextChanged);
            // 
            // TabContext
            // 
            this.TabContext.Controls.Add(this.tabCommission);
            this.TabContext.Controls.Add(this.tabEnd);
            this.TabContext.Location = new System.Drawing.Point(0, 29);
            this.TabContext.Name = "TabContext";
            this.TabContext.SelectedIndex = 0;
            this.TabContext.Size = new System.Drawing.Size(423, 234);
            this.TabContext.TabIndex = 5;
            // 
            // tabCommission
            // 
            this.tabCommission.Controls.Add(this.lblMessage);
            this.tabCommission.Controls.Add(this.panel2);
            this.tabCommission.Controls.Add(this.lblTyfTNumber);
            this.tabCommission.Controls.Add(this.lable7);
            this.tabCommission.Controls.Add(this.txtTNoteMatter_tyf);
            this.tabCommission.Controls.Add(this.label9);
            this.tabCommission.Location = new System.Drawing.Point(4, 21);
            this.tabCommission.Name = "tabCommission";
            this.tabCommission.Padding = new System.Windows.Forms.Padding(3);
            this.tabCommission.Size = new System.Drawing.Size(415, 209);
            this.tabCommission.TabIndex = 0;
            this.tabCommission.Text = "托运方短信";
            this.tabCommission.UseVisualStyleBackColor = true;
            // 
            // lblMessage
            // 
            this.lblMessage.AutoSize = true;
            this.lblMessage.Location = new System.Drawing.Point(12, 189);
            this.lblMessage.Name = "lblMessage";
            this.lblMessage.Size = new System.Drawing.Size(389, 12);
            this.lblMessage.TabIndex = 12;
            this.lblMessage.Text = "说明：每条短信最长64个字，超过64个字则自动加一条。资费0.1元/条。";
            // 
            // panel2
            // 
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel2.Location = new System.Drawing.Point(9, 184);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(396, 21);
            this.panel2.TabIndex = 13;
            // 
            // lblTyfTNumber
            // 
            this.lblTyfTNumber.AutoSize = true;
            this.lblTyfTNumber.Location = new System.Drawing.Point(346, 7);
            this.lblTyfTNumber.Name = "lblTyfTNumber";
            this.lblTyfTNumber.Size = new System.Drawing.Size(47, 12);
            this.lblTyfTNumber.TabIndex = 10;
            this.lblTyfTNumber.Text = "0/350个";
            // 
            // lable7
            // 
            this.lable7.AutoSize = true;
            this.lable7.Location = new System.Drawing.Point(304, 7);
            this.lable7.Name = "lable7";
            this.lable7.Size = new System.Drawing.Size(41, 12);
            this.lable7.TabIndex = 9;
            this.lable7.Text = "字数：";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(8, 7);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(65, 12);
            this.label9.TabIndex = 7;
            this.label9.Text = "短信内容：";
            // 
            // tabEnd
            // 
            this.tabEnd.Controls.Add(this.label1);
            this.tabEnd.Controls.Add(this.panel1);
            this.tabEnd.Controls.Add(this.lblMdwdDNumber);
            this.tabEnd.Controls.Add(this.label11);
            this.tabEnd.Controls.Add(this.txtDNoteMatter_mdwd);
            this.tabEnd.Controls.Add(this.label12);
            this.tabEnd.Location = new System.Drawing.Point(4, 21);
            this.tabEnd.Name = "tabEnd";
            this.tabEnd.Size = new System.Drawing.Size(415, 209);
            this.tabEnd.TabIndex = 2;
            this.tabEnd.Text = "目的网点短信";
            this.tabEnd.UseVisualStyleBackColor = true;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 189);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(389, 12);
            this.label1.TabIndex = 17;
            this.label1.Text = "说明：每条短信最长64个字，超过64个字则自动加一条。资费0.1元/条。";
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Location = new System.Drawing.Point(9, 184);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(396, 21);
            this.panel1.TabIndex = 18;
            // 
            // lblMdwdDNumber
            // 
            this.lblMdwdDNumber.AutoSize = true;
            this.lblMdwdDNumber.Location = new System.Drawing.Point(346, 7);
            this.lblMdwdDNumber.Name = "lblMdwdDNumber";
            this.lblMdwdDNumber.Size = new System.Drawing.Size(47, 12);
            this.lblMdwdDNumber.TabIndex = 16;
            this.lblMdwdDNumber.Text = "0/350个";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(304, 7);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(41, 12);
            this.label11.TabIndex = 15;
            this.label11.Text = "字数：";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(8, 7);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(65, 12);
            this.label12.TabIndex = 13;
            this.label12.Text = "短信内容：";
            // 
            // cboEnd
            // 
            this.cboEnd.AutoSize = true;
            this.cboEnd.Location = new System.Drawing.Point(181, 8);
            this.cboEnd.Name = "cboEnd";
            this.cboEnd.Size = new System.Drawing.Size(72, 16);
            this.cboEnd.TabIndex = 10;
            this.cboEnd.Text = "目的网点";
            this.cboEnd.UseVisualStyleBackColor = true;
            // 
            // cboCommission
            // 
            this.cboCommission.AutoSize = true;
            this.cboCommission.Location = new System.Drawing.Point(88, 8);
            this.cboCommission.Name = "cboCommission";
            this.cboCommission.Size = new System.Drawing.Size(60, 16);
            this.cboCommission.TabIndex = 9;
            this.cboCommission.Text = "托运方";
            this.cboCommission.UseVisualStyleBackColor = true;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(5, 9);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(77, 12);
            this.label10.TabIndex = 8;
            this.label10.Text = "短信接收方：";
            // 
            // btnSend
            // 
            this.btnSend.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(226)))), ((int)(((byte)(237)))));
            this.btnSend.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(149)))), ((int)(((byte)(177)))));
            this.btnSend.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(149)))), ((int)(((byte)(177)))));
            this.btnSend.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(237)))), ((int)(((byte)(245)))));
            this.btnSend.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSend.Location = new System.Drawing.Point(114, 278);
            this.btnSend.Name = "btnSend";
            this.btnSend.Size = new System.Drawing.Size(75, 23);
            this.btnSend.TabIndex = 11;
            this.btnSend.Text = "发送(&S)";
            this.btnSend.UseVisualStyleBackColor = false;
            this.btnSend.Click += new System.EventHandler(this.btnSend_Click);
            // 
            // btnClose
            // 
            this.btnClose.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(226)))), ((int)(((byte)(237)))));
            this.btnClose.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(149)))), ((int)(((byte)(177)))));
            this.btnClose.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(149)))), ((int)(((byte)(177)))));
            this.btnClose.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(237)))), ((int)(((byte)(245)))));
            this.btnClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnClose.Location = new System.Drawing.Point(232, 278);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 12;
            this.btnClose.Text = "关闭(&C)";
            this.btnClose.UseVisualStyleBackColor = false;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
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
            // FrmWayToGoods
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(421, 314);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnSend);
            this.Controls.Add(this.cboEnd);
            this.Controls.Add(this.cboCommission);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.TabContext);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmWayToGoods";
            this.Text = "到货短信发送";
            this.Load += new System.EventHandler(this.FrmWayToGoods_Load);
            this.TabContext.ResumeLayout(false);
            this.tabCommission.ResumeLayout(false);
            this.tabCommission.PerformLayout();
            this.tabEnd.ResumeLayout(false);
            this.tabEnd.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TabControl TabContext;
        private System.Windows.Forms.TabPage tabCommission;
        private System.Windows.Forms.Label lblTyfTNumber;
        private System.Windows.Forms.Label lable7;
        private System.Windows.Forms.TextBox txtTNoteMatter_tyf;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TabPage tabEnd;
        private System.Windows.Forms.Label lblMdwdDNumber;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.TextBox txtDNoteMatter_mdwd;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.CheckBox cboEnd;
        private System.Windows.Forms.CheckBox cboCommission;
        private System.Windows.Forms.Label label10;
        private TaldaNia.LeasedLine.WinForm.UIBase.ButtonX btnSend;
        private TaldaNia.LeasedLine.WinForm.UIBase.ButtonX btnClose;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label lblMessage;
        private System.Windows.Forms.Panel panel2;
        private TaldaNia.LeasedLine.WinForm.Controls.WDBackgroundWorker wdbwConsignmentBillSMS;
        private TaldaNia.LeasedLine.WinForm.Controls.WDBackgroundWorker wdbwCheckConst;
    }
}
