namespace TaldaNia.LeasedLine.WinForm.Finance
{
    partial class FrmAcceptFreight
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmAcceptFreight));
            this.panel4 = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.dgvAcceptFreight = new TaldaNia.LeasedLine.WinForm.Controls.WD_DataGridView();
            this.panel3 = new System.Windows.Forms.Panel();
            this.btnCurrentgathering = new TaldaNia.LeasedLine.WinForm.UIBase.ButtonX();
            this.btnBackPay = new TaldaNia.LeasedLine.WinForm.UIBase.ButtonX();
            this.btnReceivePay = new TaldaNia.LeasedLine.WinForm.UIBase.ButtonX();
            this.btnMonthlyCharge = new TaldaNia.LeasedLine.WinForm.UIBase.ButtonX();
            this.panel1 = new System.Windows.Forms.Panel();
            this.wD_DateTimeSeek = new TaldaNia.LeasedLine.WinForm.Controls.WD_DateTimeSeek();
            this.btnSelect = new TaldaNia.LeasedLine.WinForm.UIBase.ButtonX();
            this.label1 = new System.Windows.Forms.Label();
            this.txtAirWayBillNo = new System.Windows.Forms.TextBox();
            this.btnPrint = new TaldaNia.LeasedLine.WinForm.UIBase.ButtonX();
            this.btnDerived = new TaldaNia.LeasedLine.WinForm.UIBase.ButtonX();
            this.btnCancelAfterVerification = new TaldaNia.LeasedLine.WinForm.UIBase.ButtonX();
            this.btnRefurbish = new TaldaNia.LeasedLine.WinForm.UIBase.ButtonX();
            this.cboIsOrNo = new System.Windows.Forms.ComboBox();
            this.btnHighClass = new TaldaNia.LeasedLine.WinForm.UIBase.ButtonX();
            this.wdbwConsignmentBills = new TaldaNia.LeasedLine.WinForm.Controls.WDBackgroundWorker();
            this.wdbwVerifications = new TaldaNia.LeasedLine.WinForm.Controls.WDBackgroundWorker();
            this.panel4.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvAcceptFreight)).BeginInit();
            this.panel3.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.panel2);
            this.panel4.Controls.Add(this.panel3);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel4.Location = new System.Drawing.Point(0, 0);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(900, 436);
            this.panel4.TabIndex = 55;
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.White;
            this.panel2.Controls.Add(this.dgvAcceptFreight);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(864, 436);
            this.panel2.TabIndex = 54;
            // 
            // dgvAcceptFreight
            // 
            this.dgvAcceptFreight.AllowUserToAddRows = false;
            this.dgvAcceptFreight.BackgroundColor = System.Drawing.Color.White;
            this.dgvAcceptFreight.ColumHeaderForColor = System.Drawing.Color.Black;
            this.dgvAcceptFreight.ColumnHeaderBackColor = System.Drawing.SystemColors.Control;
            this.dgvAcceptFreight.ColumnHeaderFont = new System.Drawing.Font("宋体", 9F);
            this.dgvAcceptFreight.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvAcceptFreight.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvAcceptFreight.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.dgvAcceptFreight.Location = new System.Drawing.Point(0, 0);
            this.dgvAcceptFreight.Name = "dgvAcceptFreight";
            this.dgvAcceptFreight.RowHeadersVisible = false;
            this.dgvAcceptFreight.RowTemplate.Height = 23;
            this.dgvAcceptFreight.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvAcceptFreight.Size = new System.Drawing.Size(864, 436);
            this.dgvAcceptFreight.TabIndex = 0;
            this.dgvAcceptFreight.u_Amount = null;
            this.dgvAcceptFreight.u_CheckboxHeadNames = null;
            this.dgvAcceptFreight.u_CombinFont = new System.Drawing.Font("宋体", 12F);
            this.dgvAcceptFreight.u_GridColumnsStyleList = null;
            this.dgvAcceptFreight.u_LinkLabelHeadNames = null;
            this.dgvAcceptFreight.u_SpanFont = new System.Drawing.Font("宋体", 12F);
            this.dgvAcceptFreight.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvAcceptFreight_CellClick);
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.White;
            this.panel3.Controls.Add(this.btnCurrentgathering);
            this.panel3.Controls.Add(this.btnBackPay);
            this.panel3.Controls.Add(this.btnReceivePay);
            this.panel3.Controls.Add(this.btnMonthlyCharge);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel3.Location = new System.Drawing.Point(864, 0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(36, 436);
            this.panel3.TabIndex = 1;
            // 
            // btnCurrentgathering
            // 
            this.btnCurrentgathering.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCurrentgathering.BackColor = System.Drawing.Color.LightGray;
            this.btnCurrentgathering.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(149)))), ((int)(((byte)(177)))));
            this.btnCurrentgathering.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(149)))), ((int)(((byte)(177)))));
            this.btnCurrentgathering.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(237)))), ((int)(((byte)(245)))));
            this.btnCurrentgathering.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCurrentgathering.Location = new System.Drawing.Point(3, 1);
            this.btnCurrentgathering.Name = "btnCurrentgathering";
            this.btnCurrentgathering.Size = new System.Drawing.Size(29, 95);
            this.btnCurrentgathering.TabIndex = 15;
            this.btnCurrentgathering.Text = "收现付";
            this.btnCurrentgathering.UseVisualStyleBackColor = false;
            this.btnCurrentgathering.Click += new System.EventHandler(this.btnCurrentgathering_Click);
            // 
            // btnBackPay
            // 
            this.btnBackPay.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.btnBackPay.BackColor = System.Drawing.Color.LightGray;
            this.btnBackPay.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(149)))), ((int)(((byte)(177)))));
            this.btnBackPay.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(149)))), ((int)(((byte)(177)))));
            this.btnBackPay.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(237)))), ((int)(((byte)(245)))));
            this.btnBackPay.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnBackPay.Location = new System.Drawing.Point(3, 96);
            this.btnBackPay.Name = "btnBackPay";
            this.btnBackPay.Size = new System.Drawing.Size(29, 95);
            this.btnBackPay.TabIndex = 16;
            this.btnBackPay.Text = "收回付";
            this.btnBackPay.UseVisualStyleBackColor = false;
            this.btnBackPay.Click += new System.EventHandler(this.btnBackPay_Click);
            // 
            // btnReceivePay
            // 
            this.btnReceivePay.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.btnReceivePay.BackColor = System.Drawing.Color.LightGray;
            this.btnReceivePay.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(149)))), ((int)(((byte)(177)))));
            this.btnReceivePay.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(149)))), ((int)(((byte)(177)))));
            this.btnReceivePay.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(237)))), ((int)(((byte)(245)))));
            this.btnReceivePay.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnReceivePay.Location = new System.Drawing.Point(3, 191);
            this.btnReceivePay.Name = "btnReceivePay";
            this.btnReceivePay.Size = new System.Drawing.Size(29, 95);
            this.btnReceivePay.TabIndex = 17;
            this.btnReceivePay.Text = "收到付";
            this.btnReceivePay.UseVisualStyleBackColor = false;
            this.btnReceivePay.Click += new System.EventHandler(this.btnReceivePay_Click);
            // 
            // btnMonthlyCharge
            // 
            this.btnMonthlyCharge.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.btnMonthlyCharge.BackColor = System.Drawing.Color.LightGray;
            this.btnMonthlyCharge.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(149)))), ((int)(((byte)(177)))));
            this.btnMonthlyCharge.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(149)))), ((int)(((byte)(177)))));
            this.btnMonthlyCharge.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(237)))), ((int)(((byte)(245)))));
            this.btnMonthlyCharge.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnMonthlyCharge.Location = new System.Drawing.Point(3, 286);
            this.btnMonthlyCharge.Name = "btnMonthlyCharge";
            this.btnMonthlyCharge.Size = new System.Drawing.Size(29, 95);
            this.btnMonthlyCharge.TabIndex = 18;
            this.btnMonthlyCharge.Text = "收月结";
            this.btnMonthlyCharge.UseVisualStyleBackColor = false;
            this.btnMonthlyCharge.Click += new System.EventHandler(this.btnMonthlyCharge_Click);
            // 
            // panel1
            // 
            this.panel1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.panel1.BackColor = System.Drawing.Color.White;
            this.panel1.Controls.Add(this.wD_DateTimeSeek);
            this.panel1.Controls.Add(this.btnSelect);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.txtAirWayBillNo);
            this.panel1.Controls.Add(this.btnPrint);
            this.panel1.Controls.Add(this.btnDerived);
            this.panel1.Controls.Add(this.btnCancelAfterVerification);
            this.panel1.Controls.Add(this.btnRefurbish);
            this.panel1.Controls.Add(this.cboIsOrNo);
            this.panel1.Controls.Add(this.btnHighClass);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 436);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(900, 40);
            this.panel1.TabIndex = 53;
            // 
            // wD_DateTimeSeek
            // 
            this.wD_DateTimeSeek.BackColor = System.Drawing.Color.Transparent;
            this.wD_DateTimeSeek.ForeColor = System.Drawing.SystemColors.ControlText;
            this.wD_DateTimeSeek.Location = new System.Drawing.Point(214, 5);
            this.wD_DateTimeSeek.Name = "wD_DateTimeSeek";
            this.wD_DateTimeSeek.Size = new System.Drawing.Size(280, 30);
            this.wD_DateTimeSeek.TabIndex = 4;
            this.wD_DateTimeSeek.u_CurrentEState = TaldaNia.LeasedLine.WinForm.Controls.SeekState.月;
            // 
            // btnSelect
            // 
            this.btnSelect.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.btnSelect.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(226)))), ((int)(((byte)(237)))));
            this.btnSelect.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(149)))), ((int)(((byte)(177)))));
            this.btnSelect.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(149)))), ((int)(((byte)(177)))));
            this.btnSelect.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(237)))), ((int)(((byte)(245)))));
            this.btnSelect.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSelect.Location = new System.Drawing.Point(160, 8);
            this.btnSelect.Name = "btnSelect";
            this.btnSelect.Size = new System.Drawing.Size(50, 23);
            this.btnSelect.TabIndex = 2;
            this.btnSelect.Text = "查找";
            this.btnSelect.UseVisualStyleBackColor = false;
            this.btnSelect.Click += new System.EventHandler(this.btnSelect_Click);
            // 
            // label1
            // 
            this.label1.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(3, 13);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(65, 12);
            this.label1.TabIndex = 48;
            this.label1.Text = "托运单号：";
            // 
            // txtAirWayBillNo
            // 
            this.txtAirWayBillNo.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtAirWayBillNo.Location = new System.Drawing.Point(70, 9);
            this.txtAirWayBillNo.Name = "txtAirWayBillNo";
            this.txtAirWayBillNo.Size = new System.Drawing.Size(84, 21);
            this.txtAirWayBillNo.TabIndex = 1;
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
            this.btnPrint.Location = new System.Drawing.Point(540, 0);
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
            this.btnDerived.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(226)))), ((int)(((byte)(237)))));
            this.btnDerived.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(149)))), ((int)(((byte)(177)))));
            this.btnDerived.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(149)))), ((int)(((byte)(177)))));
            this.btnDerived.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(237)))), ((int)(((byte)(245)))));
            this.btnDerived.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDerived.Location = new System.Drawing.Point(830, 8);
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
            this.btnCancelAfterVerification.Location = new System.Drawing.Point(755, 8);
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
            this.btnRefurbish.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(226)))), ((int)(((byte)(237)))));
            this.btnRefurbish.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(149)))), ((int)(((byte)(177)))));
            this.btnRefurbish.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(149)))), ((int)(((byte)(177)))));
            this.btnRefurbish.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(237)))), ((int)(((byte)(245)))));
            this.btnRefurbish.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnRefurbish.Location = new System.Drawing.Point(691, 8);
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
            this.cboIsOrNo.Location = new System.Drawing.Point(625, 9);
            this.cboIsOrNo.Name = "cboIsOrNo";
            this.cboIsOrNo.Size = new System.Drawing.Size(63, 20);
            this.cboIsOrNo.TabIndex = 9;
            this.cboIsOrNo.SelectedIndexChanged += new System.EventHandler(this.cboIsOrNo_SelectedIndexChanged);
            // 
            // btnHighClass
            // 
            this.btnHighClass.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.btnHighClass.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(226)))), ((int)(((byte)(237)))));
            this.btnHighClass.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(149)))), ((int)(((byte)(177)))));
            this.btnHighClass.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(149)))), ((int)(((byte)(177)))));
            this.btnHighClass.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(237)))), ((int)(((byte)(245)))));
            this.btnHighClass.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnHighClass.Location = new System.Drawing.Point(500, 6);
            this.btnHighClass.Name = "btnHighClass";
            this.btnHighClass.Size = new System.Drawing.Size(50, 23);
            this.btnHighClass.TabIndex = 3;
            this.btnHighClass.Text = "高级";
            this.btnHighClass.UseVisualStyleBackColor = false;
            this.btnHighClass.Visible = false;
            this.btnHighClass.Click += new System.EventHandler(this.btnHighClass_Click);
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
            // FrmAcceptFreight
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(900, 476);
            this.Controls.Add(this.panel4);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FrmAcceptFreight";
            this.Text = "收运费核销";
            this.panel4.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvAcceptFreight)).EndInit();
            this.panel3.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TextBox txtAirWayBillNo;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cboIsOrNo;
        private TaldaNia.LeasedLine.WinForm.UIBase.ButtonX btnSelect;
        private TaldaNia.LeasedLine.WinForm.UIBase.ButtonX btnHighClass;
        private TaldaNia.LeasedLine.WinForm.UIBase.ButtonX btnRefurbish;
        private TaldaNia.LeasedLine.WinForm.UIBase.ButtonX btnCancelAfterVerification;
        private TaldaNia.LeasedLine.WinForm.UIBase.ButtonX btnDerived;
        private TaldaNia.LeasedLine.WinForm.UIBase.ButtonX btnPrint;
        private TaldaNia.LeasedLine.WinForm.UIBase.ButtonX btnCurrentgathering;
        private TaldaNia.LeasedLine.WinForm.UIBase.ButtonX btnBackPay;
        private TaldaNia.LeasedLine.WinForm.UIBase.ButtonX btnReceivePay;
        private TaldaNia.LeasedLine.WinForm.UIBase.ButtonX btnMonthlyCharge;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Panel panel4;
        private TaldaNia.LeasedLine.WinForm.Controls.WD_DateTimeSeek wD_DateTimeSeek;
        private TaldaNia.LeasedLine.WinForm.Controls.WD_DataGridView dgvAcceptFreight;
        private TaldaNia.LeasedLine.WinForm.Controls.WDBackgroundWorker wdbwConsignmentBills;
        private TaldaNia.LeasedLine.WinForm.Controls.WDBackgroundWorker wdbwVerifications;
    }
}
