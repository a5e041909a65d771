namespace TaldaNia.LeasedLine.WinForm.Finance
{
    partial class FrmPayReliveryFee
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmPayReliveryFee));
            this.panel3 = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.dgvPayReliveryFee = new TaldaNia.LeasedLine.WinForm.Controls.WD_DataGridView();
            this.panel1 = new System.Windows.Forms.Panel();
            this.wD_DateTimeSeek = new TaldaNia.LeasedLine.WinForm.Controls.WD_DateTimeSeek();
            this.btnHighClass = new TaldaNia.LeasedLine.WinForm.UIBase.ButtonX();
            this.label1 = new System.Windows.Forms.Label();
            this.txtAirWayBillNo = new System.Windows.Forms.TextBox();
            this.btnPrint = new TaldaNia.LeasedLine.WinForm.UIBase.ButtonX();
            this.btnDerived = new TaldaNia.LeasedLine.WinForm.UIBase.ButtonX();
            this.btnCancelAfterVerification = new TaldaNia.LeasedLine.WinForm.UIBase.ButtonX();
            this.btnRefurbish = new TaldaNia.LeasedLine.WinForm.UIBase.ButtonX();
            this.cboIsOrNo = new System.Windows.Forms.ComboBox();
            this.btnSelect = new TaldaNia.LeasedLine.WinForm.UIBase.ButtonX();
            this.wdbwConsignmentBills = new TaldaNia.LeasedLine.WinForm.Controls.WDBackgroundWorker();
            this.wdbwVerifications = new TaldaNia.LeasedLine.WinForm.Controls.WDBackgroundWorker();
            this.panel3.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPayReliveryFee)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.panel2);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel3.Location = new System.Drawing.Point(0, 0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(900, 364);
            this.panel3.TabIndex = 85;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.dgvPayReliveryFee);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(900, 364);
            this.panel2.TabIndex = 0;
            // 
            // dgvPayReliveryFee
            // 
            this.dgvPayReliveryFee.AllowUserToAddRows = false;
            this.dgvPayReliveryFee.BackgroundColor = System.Drawing.Color.White;
            this.dgvPayReliveryFee.ColumHeaderForColor = System.Drawing.Color.Blue;
            this.dgvPayReliveryFee.ColumnHeaderBackColor = System.Drawing.Color.FromArgb(207, 225, 233);
            this.dgvPayReliveryFee.ColumnHeaderFont = new System.Drawing.Font("宋体", 10F);
            this.dgvPayReliveryFee.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvPayReliveryFee.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvPayReliveryFee.GridColor = System.Drawing.Color.FromArgb(236, 233, 216);
            this.dgvPayReliveryFee.Location = new System.Drawing.Point(0, 0);
            this.dgvPayReliveryFee.Name = "dgvPayReliveryFee";
            this.dgvPayReliveryFee.RowHeadersVisible = false;
            this.dgvPayReliveryFee.RowTemplate.Height = 23;
            this.dgvPayReliveryFee.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvPayReliveryFee.Size = new System.Drawing.Size(900, 364);
            this.dgvPayReliveryFee.TabIndex = 1;
            this.dgvPayReliveryFee.u_Amount = null;
            this.dgvPayReliveryFee.u_CheckboxHeadNames = null;
            this.dgvPayReliveryFee.u_CombinFont = new System.Drawing.Font("宋体", 9F);
            this.dgvPayReliveryFee.u_GridColumnsStyleList = null;
            this.dgvPayReliveryFee.u_LinkLabelHeadNames = null;
            this.dgvPayReliveryFee.u_SpanFont = new System.Drawing.Font("宋体", 12F);
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.White;
            this.panel1.Controls.Add(this.wD_DateTimeSeek);
            this.panel1.Controls.Add(this.btnHighClass);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.txtAirWayBillNo);
            this.panel1.Controls.Add(this.btnPrint);
            this.panel1.Controls.Add(this.btnDerived);
            this.panel1.Controls.Add(this.btnCancelAfterVerification);
            this.panel1.Controls.Add(this.btnRefurbish);
            this.panel1.Controls.Add(this.cboIsOrNo);
            this.panel1.Controls.Add(this.btnSelect);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 364);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(900, 42);
            this.panel1.TabIndex = 84;
            // 
            // wD_DateTimeSeek
            // 
            this.wD_DateTimeSeek.BackColor = System.Drawing.Color.Transparent;
            this.wD_DateTimeSeek.ForeColor = System.Drawing.SystemColors.ControlText;
            this.wD_DateTimeSeek.Location = new System.Drawing.Point(216, 5);
            this.wD_DateTimeSeek.Name = "wD_DateTimeSeek";
            this.wD_DateTimeSeek.Size = new System.Drawing.Size(287, 30);
            this.wD_DateTimeSeek.TabIndex = 4;
            this.wD_DateTimeSeek.u_CurrentEState = TaldaNia.LeasedLine.WinForm.Controls.SeekState.Day;
            // 
            // btnHighClass
            // 
            this.btnHighClass.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.btnHighClass.BackColor = System.Drawing.Color.FromArgb(214, 226, 237);
            this.btnHighClass.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(118, 149, 177);
            this.btnHighClass.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(118, 149, 177);
            this.btnHighClass.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(229, 237, 245);
            this.btnHighClass.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnHighClass.Location = new System.Drawing.Point(520, 15);
            this.btnHighClass.Name = "btnHighClass";
            this.btnHighClass.Size = new System.Drawing.Size(50, 23);
            this.btnHighClass.TabIndex = 3;
            this.btnHighClass.Text = "高级";
            this.btnHighClass.UseVisualStyleBackColor = false;
            this.btnHighClass.Visible = false;
            this.btnHighClass.Click += new System.EventHandler(this.btnHighClass_Click);
            // 
            // label1
            // 
            this.label1.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(1, 15);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(65, 12);
            this.label1.TabIndex = 79;
            this.label1.Text = "托运单号：";
            // 
            // txtAirWayBillNo
            // 
            this.txtAirWayBillNo.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtAirWayBillNo.Location = new System.Drawing.Point(70, 11);
            this.txtAirWayBillNo.Name = "txtAirWayBillNo";
            this.txtAirWayBillNo.Size = new System.Drawing.Size(85, 21);
            this.txtAirWayBillNo.TabIndex = 1;
            // 
            // btnPrint
            // 
            this.btnPrint.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.btnPrint.BackColor = System.Drawing.Color.FromArgb(214, 226, 237);
            this.btnPrint.Enabled = false;
            this.btnPrint.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(118, 149, 177);
            this.btnPrint.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(118, 149, 177);
            this.btnPrint.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(229, 237, 245);
            this.btnPrint.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPrint.Location = new System.Drawing.Point(535, 0);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(64, 23);
            this.btnPrint.TabIndex = 13;
            this.btnPrint.Text = "打印(&P)";
            this.btnPrint.UseVisualStyleBackColor = false;
            this.btnPrint.Visible = false;
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // btnDerived
            // 
            this.btnDerived.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.btnDerived.BackColor = System.Drawing.Color.FromArgb(214, 226, 237);
            this.btnDerived.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(118, 149, 177);
            this.btnDerived.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(118, 149, 177);
            this.btnDerived.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(229, 237, 245);
            this.btnDerived.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDerived.Location = new System.Drawing.Point(830, 9);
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
            this.btnCancelAfterVerification.BackColor = System.Drawing.Color.FromArgb(214, 226, 237);
            this.btnCancelAfterVerification.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(118, 149, 177);
            this.btnCancelAfterVerification.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(118, 149, 177);
            this.btnCancelAfterVerification.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(229, 237, 245);
            this.btnCancelAfterVerification.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCancelAfterVerification.Location = new System.Drawing.Point(755, 9);
            this.btnCancelAfterVerification.Name = "btnCancelAfterVerification";
            this.btnCancelAfterVerification.Size = new System.Drawing.Size(75, 23);
            this.btnCancelAfterVerification.TabIndex = 11;
            this.btnCancelAfterVerification.Text = "核销(&S)";
            this.btnCancelAfterVerification.UseVisualStyleBackColor = false;
            this.btnCancelAfterVerification.Click += new System.EventHandler(this.btnCancelAfterVerification_Click);
            // 
            // btnRefurbish
            // 
            this.btnRefurbish.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.btnRefurbish.BackColor = System.Drawing.Color.FromArgb(214, 226, 237);
            this.btnRefurbish.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(118, 149, 177);
            this.btnRefurbish.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(118, 149, 177);
            this.btnRefurbish.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(229, 237, 245);
            this.btnRefurbish.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnRefurbish.Location = new System.Drawing.Point(691, 9);
            this.btnRefurbish.Name = "btnRefurbish";
            this.btnRefurbish.Size = new System.Drawing.Size(64, 23);
            this.btnRefurbish.TabIndex = 10;
            this.btnRefurbish.Text = "刷新(&R)";
            this.btnRefurbish.UseVisualStyleBackColor = false;
            this.btnRefurbish.Click += new System.EventHandler(this.btnRefurbish_Click);
            // 
            // cboIsOrNo
            // 
            this.cboIsOrNo.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.cboIsOrNo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboIsOrNo.FormattingEnabled = true;
            this.cboIsOrNo.Items.AddRange(new object[] {
            "未核销",
            "已核销"});
            this.cboIsOrNo.Location = new System.Drawing.Point(614, 11);
            this.cboIsOrNo.Name = "cboIsOrNo";
            this.cboIsOrNo.Size = new System.Drawing.Size(71, 20);
            this.cboIsOrNo.TabIndex = 9;
            this.cboIsOrNo.SelectedIndexChanged += new System.EventHandler(this.cboIsOrNo_SelectedIndexChanged);
            this.cboIsOrNo.Click += new System.EventHandler(this.cboIsOrNo_SelectedIndexChanged);
            // 
            // btnSelect
            // 
            this.btnSelect.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.btnSelect.BackColor = System.Drawing.Color.FromArgb(214, 226, 237);
            this.btnSelect.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(118, 149, 177);
            this.btnSelect.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(118, 149, 177);
            this.btnSelect.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(229, 237, 245);
            this.btnSelect.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSelect.Location = new System.Drawing.Point(161, 9);
            this.btnSelect.Name = "btnSelect";
            this.btnSelect.Size = new System.Drawing.Size(50, 23);
            this.btnSelect.TabIndex = 2;
            this.btnSelect.Text = "查找";
            this.btnSelect.UseVisualStyleBackColor = false;
            this.btnSelect.Click += new System.EventHandler(this.btnSelect_Click);
            // 
            // wdbwConsignmentBills
            // 
            this.wdbwConsignmentBills.Alpha = 150;
            this.wdbwConsignmentBills.IsNesshadeLayer = false;
            this.wdbwConsignmentBills.IsShowMessage = true;
            this.wdbwConsignmentBills.MessageTip = null;
            this.wdbwConsignmentBills.ShowControl = this;
            this.wdbwConsignmentBills.WaitingDate = 0;
            this.wdbwConsignmentBills.DoWork += new System.ComponentModel.DoWorkEventHandler(this.wdbwConsignmentBills_DoWork);
            this.wdbwConsignmentBills.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.wdbwConsignmentBills_RunWorkerCompleted);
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
            // FrmPayReliveryFee
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(900, 406);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FrmPayReliveryFee";
            this.Text = "付派送费核销";
            this.panel3.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvPayReliveryFee)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.ComboBox cboIsOrNo;
        private System.Windows.Forms.TextBox txtAirWayBillNo;
        private System.Windows.Forms.Label label1;
        private TaldaNia.LeasedLine.WinForm.UIBase.ButtonX btnHighClass;
        private TaldaNia.LeasedLine.WinForm.UIBase.ButtonX btnSelect;
        private TaldaNia.LeasedLine.WinForm.UIBase.ButtonX btnPrint;
        private TaldaNia.LeasedLine.WinForm.UIBase.ButtonX btnDerived;
        private TaldaNia.LeasedLine.WinForm.UIBase.ButtonX btnCancelAfterVerification;
        private TaldaNia.LeasedLine.WinForm.UIBase.ButtonX btnRefurbish;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel3;
        private TaldaNia.LeasedLine.WinForm.Controls.WD_DateTimeSeek wD_DateTimeSeek;
        private TaldaNia.LeasedLine.WinForm.Controls.WD_DataGridView dgvPayReliveryFee;
        private TaldaNia.LeasedLine.WinForm.Controls.WDBackgroundWorker wdbwConsignmentBills;
        private TaldaNia.LeasedLine.WinForm.Controls.WDBackgroundWorker wdbwVerifications;
    }
}
