namespace TaldaNia.LeasedLine.WinForm.Finance
{
    partial class FrmPayShortBargeFee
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmPayShortBargeFee));
            this.panel2 = new System.Windows.Forms.Panel();
            this.wD_DateTimeSeek = new TaldaNia.LeasedLine.WinForm.Controls.WD_DateTimeSeek();
            this.label1 = new System.Windows.Forms.Label();
            this.btnPrint = new TaldaNia.LeasedLine.WinForm.UIBase.ButtonX();
            this.txtAirWayBillNo = new System.Windows.Forms.TextBox();
            this.btnDerived = new TaldaNia.LeasedLine.WinForm.UIBase.ButtonX();
            this.btnCancelAfterVerification = new TaldaNia.LeasedLine.WinForm.UIBase.ButtonX();
            this.btnRefurbish1 = new TaldaNia.LeasedLine.WinForm.UIBase.ButtonX();
            this.btnHighClass = new TaldaNia.LeasedLine.WinForm.UIBase.ButtonX();
            this.btnSelect = new TaldaNia.LeasedLine.WinForm.UIBase.ButtonX();
            this.cboIsOrNo = new System.Windows.Forms.ComboBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.dgvPayShortBargeFee = new TaldaNia.LeasedLine.WinForm.Controls.WD_DataGridView();
            this.wdbwConsignmentBillsChargeOffAndConsignmentBillBll = new TaldaNia.LeasedLine.WinForm.Controls.WDBackgroundWorker();
            this.wdbwVerifications = new TaldaNia.LeasedLine.WinForm.Controls.WDBackgroundWorker();
            this.panel2.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPayShortBargeFee)).BeginInit();
            this.SuspendLayout();
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.White;
            this.panel2.Controls.Add(this.wD_DateTimeSeek);
            this.panel2.Controls.Add(this.label1);
            this.panel2.Controls.Add(this.btnPrint);
            this.panel2.Controls.Add(this.txtAirWayBillNo);
            this.panel2.Controls.Add(this.btnDerived);
            this.panel2.Controls.Add(this.btnCancelAfterVerification);
            this.panel2.Controls.Add(this.btnRefurbish1);
            this.panel2.Controls.Add(this.btnHighClass);
            this.panel2.Controls.Add(this.btnSelect);
            this.panel2.Controls.Add(this.cboIsOrNo);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel2.Location = new System.Drawing.Point(0, 305);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(900, 45);
            this.panel2.TabIndex = 0;
            // 
            // wD_DateTimeSeek
            // 
            this.wD_DateTimeSeek.BackColor = System.Drawing.Color.Transparent;
            this.wD_DateTimeSeek.ForeColor = System.Drawing.SystemColors.ControlText;
            this.wD_DateTimeSeek.Location = new System.Drawing.Point(216, 7);
            this.wD_DateTimeSeek.Name = "wD_DateTimeSeek";
            this.wD_DateTimeSeek.Size = new System.Drawing.Size(281, 30);
            this.wD_DateTimeSeek.TabIndex = 4;
            this.wD_DateTimeSeek.u_CurrentEState = TaldaNia.LeasedLine.WinForm.Controls.SeekState.SeekMin;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(2, 17);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(65, 12);
            this.label1.TabIndex = 65;
            this.label1.Text = "托运单号：";
            // 
            // btnPrint
            // 
            this.btnPrint.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.btnPrint.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(226)))), ((int)(((byte)(237)))));
            this.btnPrint.Enabled = false;
            this.btnPrint.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(149)))), ((int)(((byte)(177)))));
            this.btnPrint.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(149)))), ((int)(((byte)(177)))));
            this.btnPrint.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(237)))), ((int)(((byte)(245)))));
            this.btnPrint.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPrint.Location = new System.Drawing.Point(529, 11);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(64, 23);
            this.btnPrint.TabIndex = 13;
            this.btnPrint.Text = "打印(&P)";
            this.btnPrint.UseVisualStyleBackColor = false;
            this.btnPrint.Visible = false;
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // txtAirWayBillNo
            // 
            this.txtAirWayBillNo.Location = new System.Drawing.Point(73, 13);
            this.txtAirWayBillNo.Name = "txtAirWayBillNo";
            this.txtAirWayBillNo.Size = new System.Drawing.Size(85, 21);
            this.txtAirWayBillNo.TabIndex = 1;
            // 
            // btnDerived
            // 
            this.btnDerived.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.btnDerived.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(226)))), ((int)(((byte)(237)))));
            this.btnDerived.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(149)))), ((int)(((byte)(177)))));
            this.btnDerived.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(149)))), ((int)(((byte)(177)))));
            this.btnDerived.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(237)))), ((int)(((byte)(245)))));
            this.btnDerived.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDerived.Location = new System.Drawing.Point(827, 11);
            this.btnDerived.Name = "btnDerived";
            this.btnDerived.Size = new System.Drawing.Size(64, 23);
            this.btnDerived.TabIndex = 12;
            this.btnDerived.Text = "导出(&X)";
            this.btnDerived.UseVisualStyleBackColor = false;
            this.btnDerived.Click += new System.EventHandler(this.btnDerived_Click);
            // 
            // btnCancelAfterVerification
            // 
            this.btnCancelAfterVerification.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.btnCancelAfterVerification.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(226)))), ((int)(((byte)(237)))));
            this.btnCancelAfterVerification.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(149)))), ((int)(((byte)(177)))));
            this.btnCancelAfterVerification.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(149)))), ((int)(((byte)(177)))));
            this.btnCancelAfterVerification.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(237)))), ((int)(((byte)(245)))));
            this.btnCancelAfterVerification.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCancelAfterVerification.Location = new System.Drawing.Point(752, 11);
            this.btnCancelAfterVerification.Name = "btnCancelAfterVerification";
            this.btnCancelAfterVerification.Size = new System.Drawing.Size(75, 23);
            this.btnCancelAfterVerification.TabIndex = 11;
            this.btnCancelAfterVerification.Text = "核销(&S)";
            this.btnCancelAfterVerification.UseVisualStyleBackColor = false;
            this.btnCancelAfterVerification.Click += new System.EventHandler(this.btnCancelAfterVerification_Click);
            // 
            // btnRefurbish1
            // 
            this.btnRefurbish1.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.btnRefurbish1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(226)))), ((int)(((byte)(237)))));
            this.btnRefurbish1.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(149)))), ((int)(((byte)(177)))));
            this.btnRefurbish1.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(149)))), ((int)(((byte)(177)))));
            this.btnRefurbish1.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(237)))), ((int)(((byte)(245)))));
            this.btnRefurbish1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnRefurbish1.Location = new System.Drawing.Point(688, 11);
            this.btnRefurbish1.Name = "btnRefurbish1";
            this.btnRefurbish1.Size = new System.Drawing.Size(64, 23);
            this.btnRefurbish1.TabIndex = 10;
            this.btnRefurbish1.Text = "刷新(&R)";
            this.btnRefurbish1.UseVisualStyleBackColor = false;
            this.btnRefurbish1.Click += new System.EventHandler(this.btnRefurbish_Click);
            // 
            // btnHighClass
            // 
            this.btnHighClass.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(226)))), ((int)(((byte)(237)))));
            this.btnHighClass.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(149)))), ((int)(((byte)(177)))));
            this.btnHighClass.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(149)))), ((int)(((byte)(177)))));
            this.btnHighClass.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(237)))), ((int)(((byte)(245)))));
            this.btnHighClass.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnHighClass.Location = new System.Drawing.Point(503, 22);
            this.btnHighClass.Name = "btnHighClass";
            this.btnHighClass.Size = new System.Drawing.Size(50, 23);
            this.btnHighClass.TabIndex = 3;
            this.btnHighClass.Text = "高级";
            this.btnHighClass.UseVisualStyleBackColor = false;
            this.btnHighClass.Visible = false;
            this.btnHighClass.Click += new System.EventHandler(this.btnHighClass_Click);
            // 
            // btnSelect
            // 
            this.btnSelect.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(226)))), ((int)(((byte)(237)))));
            this.btnSelect.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(149)))), ((int)(((byte)(177)))));
            this.btnSelect.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(149)))), ((int)(((byte)(177)))));
            this.btnSelect.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(237)))), ((int)(((byte)(245)))));
            this.btnSelect.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSelect.Location = new System.Drawing.Point(161, 11);
            this.btnSelect.Name = "btnSelect";
            this.btnSelect.Size = new System.Drawing.Size(50, 23);
            this.btnSelect.TabIndex = 2;
            this.btnSelect.Text = "查找";
            this.btnSelect.UseVisualStyleBackColor = false;
            this.btnSelect.Click += new System.EventHandler(this.btnSelect_Click);
            // 
            // cboIsOrNo
            // 
            this.cboIsOrNo.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.cboIsOrNo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboIsOrNo.FormattingEnabled = true;
            this.cboIsOrNo.Items.AddRange(new object[] {
            "未核销",
            "已核销"});
            this.cboIsOrNo.Location = new System.Drawing.Point(616, 13);
            this.cboIsOrNo.Name = "cboIsOrNo";
            this.cboIsOrNo.Size = new System.Drawing.Size(68, 20);
            this.cboIsOrNo.TabIndex = 9;
            this.cboIsOrNo.SelectedIndexChanged += new System.EventHandler(this.cboIsOrNo_SelectedIndexChanged);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.dgvPayShortBargeFee);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(900, 305);
            this.panel1.TabIndex = 66;
            // 
            // dgvPayShortBargeFee
            // 
            this.dgvPayShortBargeFee.AllowUserToAddRows = false;
            this.dgvPayShortBargeFee.BackgroundColor = System.Drawing.Color.White;
            this.dgvPayShortBargeFee.ColumHeaderForColor = System.Drawing.Color.Black;
            this.dgvPayShortBargeFee.ColumnHeaderBackColor = System.Drawing.SystemColors.Control;
            this.dgvPayShortBargeFee.ColumnHeaderFont = new System.Drawing.Font("宋体", 9F);
            this.dgvPayShortBargeFee.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvPayShortBargeFee.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvPayShortBargeFee.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.dgvPayShortBargeFee.Location = new System.Drawing.Point(0, 0);
            this.dgvPayShortBargeFee.Name = "dgvPayShortBargeFee";
            this.dgvPayShortBargeFee.RowHeadersVisible = false;
            this.dgvPayShortBargeFee.RowTemplate.Height = 23;
            this.dgvPayShortBargeFee.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvPayShortBargeFee.Size = new System.Drawing.Size(900, 305);
            this.dgvPayShortBargeFee.TabIndex = 1;
            this.dgvPayShortBargeFee.u_Amount = null;
            this.dgvPayShortBargeFee.u_CheckboxHeadNames = null;
            this.dgvPayShortBargeFee.u_CombinFont = new System.Drawing.Font("宋体", 12F);
            this.dgvPayShortBargeFee.u_GridColumnsStyleList = null;
            this.dgvPayShortBargeFee.u_LinkLabelHeadNames = null;
            this.dgvPayShortBargeFee.u_SpanFont = new System.Drawing.Font("宋体", 12F);
            // 
            // wdbwConsignmentBillsChargeOffAndConsignmentBillBll
            // 
            this.wdbwConsignmentBillsChargeOffAndConsignmentBillBll.Alpha = 150;
            this.wdbwConsignmentBillsChargeOffAndConsignmentBillBll.IsNesshadeLayer = false;
            this.wdbwConsignmentBillsChargeOffAndConsignmentBillBll.IsShowMessage = true;
            this.wdbwConsignmentBillsChargeOffAndConsignmentBillBll.MessageTip = null;
            this.wdbwConsignmentBillsChargeOffAndConsignmentBillBll.ShowControl = this;
            this.wdbwConsignmentBillsChargeOffAndConsignmentBillBll.WaitingDate = 0;
            this.wdbwConsignmentBillsChargeOffAndConsignmentBillBll.DoWork += new System.ComponentModel.DoWorkEventHandler(this.wdbwConsignmentBillsChargeOffAndConsignmentBillBll_DoWork);
            this.wdbwConsignmentBillsChargeOffAndConsignmentBillBll.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.wdbwConsignmentBillsChargeOffAndConsignmentBillBll_RunWorkerCompleted);
            // 
            // wdbwVerifications
            // 
            this.wdbwVerifications.Alpha = 150;
            this.wdbwVerifications.IsNesshadeLayer = false;
            this.wdbwVerifications.IsShowMessage = true;
            this.wdbwVerifications.MessageTip = null;
            this.wdbwVerifications.ShowControl = this;
            this.wdbwVerifications.WaitingDate = 0;
            this.wdbwVerifications.DoWork += new System.ComponentModel.DoWorkEventHandler(this.wdbwVerifications_DoWork);
            this.wdbwVerifications.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.wdbwVerifications_RunWorkerCompleted);
            // 
            // FrmPayShortBargeFee
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(900, 350);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.panel2);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FrmPayShortBargeFee";
            this.Text = "代垫费用核销";
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvPayShortBargeFee)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.ComboBox cboIsOrNo;
        private System.Windows.Forms.TextBox txtAirWayBillNo;
        private System.Windows.Forms.Label label1;
        private UIBase.ButtonX btnHighClass;
        private UIBase.ButtonX btnSelect;
        private TaldaNia.LeasedLine.WinForm.Controls.WD_DateTimeSeek wD_DateTimeSeek;
        private System.Windows.Forms.Panel panel1;
        private TaldaNia.LeasedLine.WinForm.Controls.WD_DataGridView dgvPayShortBargeFee;
        private TaldaNia.LeasedLine.WinForm.Controls.WDBackgroundWorker wdbwConsignmentBillsChargeOffAndConsignmentBillBll;
        private UIBase.ButtonX btnPrint;
        private UIBase.ButtonX btnDerived;
        private UIBase.ButtonX btnCancelAfterVerification;
        private UIBase.ButtonX btnRefurbish1;
        private TaldaNia.LeasedLine.WinForm.Controls.WDBackgroundWorker wdbwVerifications;
    }
}
