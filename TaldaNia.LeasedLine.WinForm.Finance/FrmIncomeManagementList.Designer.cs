namespace TaldaNia.LeasedLine.WinForm.Finance
{
    partial class FrmIncomeManagementList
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

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmIncomeManagementList));
            this.panel2 = new System.Windows.Forms.Panel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.label44 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.txtCashAmount1 = new TaldaNia.LeasedLine.WinForm.Controls.UnderLineTextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.txtTotalIncome1 = new TaldaNia.LeasedLine.WinForm.Controls.UnderLineTextBox();
            this.txtVisibleCash1 = new TaldaNia.LeasedLine.WinForm.Controls.UnderLineTextBox();
            this.txtTotalSpending1 = new TaldaNia.LeasedLine.WinForm.Controls.UnderLineTextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.txtOtherJieZhi1 = new TaldaNia.LeasedLine.WinForm.Controls.UnderLineTextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.wD_DateTimeSeek1 = new TaldaNia.LeasedLine.WinForm.Controls.WD_DateTimeSeek();
            this.btnPrint = new TaldaNia.LeasedLine.WinForm.UIBase.ButtonX();
            this.btnDerived = new TaldaNia.LeasedLine.WinForm.UIBase.ButtonX();
            this.btnCancel = new TaldaNia.LeasedLine.WinForm.UIBase.ButtonX();
            this.btnUpdate = new TaldaNia.LeasedLine.WinForm.UIBase.ButtonX();
            this.btnAdd = new TaldaNia.LeasedLine.WinForm.UIBase.ButtonX();
            this.btnRefurbish1 = new TaldaNia.LeasedLine.WinForm.UIBase.ButtonX();
            this.btnHighClass = new TaldaNia.LeasedLine.WinForm.UIBase.ButtonX();
            this.btnSelect = new TaldaNia.LeasedLine.WinForm.UIBase.ButtonX();
            this.chkDisplayInvalidData = new System.Windows.Forms.CheckBox();
            this.label1 = new System.Windows.Forms.Label();
            this.txtJournalNumber = new System.Windows.Forms.TextBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.dgvIncomeManagementList = new TaldaNia.LeasedLine.WinForm.Controls.WD_DataGridView();
            this.wdBackgroundWorker1 = new TaldaNia.LeasedLine.WinForm.Controls.WDBackgroundWorker();
            this.wdBackgroundWorker2 = new TaldaNia.LeasedLine.WinForm.Controls.WDBackgroundWorker();
            this.wdBackgroundWorker4 = new TaldaNia.LeasedLine.WinForm.Controls.WDBackgroundWorker();
            this.panel2.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvIncomeManagementList)).BeginInit();
            this.SuspendLayout();
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.White;
            this.panel2.Controls.Add(this.panel3);
            this.panel2.Controls.Add(this.wD_DateTimeSeek1);
            this.panel2.Controls.Add(this.btnPrint);
            this.panel2.Controls.Add(this.btnDerived);
            this.panel2.Controls.Add(this.btnCancel);
            this.panel2.Controls.Add(this.btnUpdate);
            this.panel2.Controls.Add(this.btnAdd);
            this.panel2.Controls.Add(this.btnRefurbish1);
            this.panel2.Controls.Add(this.btnHighClass);
            this.panel2.Controls.Add(this.btnSelect);
            this.panel2.Controls.Add(this.chkDisplayInvalidData);
            this.panel2.Controls.Add(this.label1);
            this.panel2.Controls.Add(this.txtJournalNumber);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel2.Location = new System.Drawing.Point(0, 345);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(905, 134);
            this.panel2.TabIndex = 0;
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(241)))), ((int)(((byte)(245)))));
            this.panel3.Controls.Add(this.label44);
            this.panel3.Controls.Add(this.label9);
            this.panel3.Controls.Add(this.txtCashAmount1);
            this.panel3.Controls.Add(this.label10);
            this.panel3.Controls.Add(this.txtTotalIncome1);
            this.panel3.Controls.Add(this.txtVisibleCash1);
            this.panel3.Controls.Add(this.txtTotalSpending1);
            this.panel3.Controls.Add(this.label8);
            this.panel3.Controls.Add(this.txtOtherJieZhi1);
            this.panel3.Controls.Add(this.label6);
            this.panel3.Controls.Add(this.label7);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel3.Location = new System.Drawing.Point(0, 0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(905, 43);
            this.panel3.TabIndex = 17;
            // 
            // label44
            // 
            this.label44.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(186)))), ((int)(((byte)(193)))), ((int)(((byte)(196)))));
            this.label44.Location = new System.Drawing.Point(6, 35);
            this.label44.Name = "label44";
            this.label44.Size = new System.Drawing.Size(870, 1);
            this.label44.TabIndex = 1062;
            // 
            // label9
            // 
            this.label9.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(180, 15);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(65, 12);
            this.label9.TabIndex = 22;
            this.label9.Text = "收入合计：";
            // 
            // txtCashAmount1
            // 
            this.txtCashAmount1.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtCashAmount1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(241)))), ((int)(((byte)(245)))));
            this.txtCashAmount1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtCashAmount1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtCashAmount1.ForeColor = System.Drawing.Color.Maroon;
            this.txtCashAmount1.Location = new System.Drawing.Point(424, 15);
            this.txtCashAmount1.Name = "txtCashAmount1";
            this.txtCashAmount1.ReadOnly = true;
            this.txtCashAmount1.Size = new System.Drawing.Size(100, 14);
            this.txtCashAmount1.TabIndex = 30;
            this.txtCashAmount1.Text = "0.00";
            this.txtCashAmount1.UnderLineColor = System.Drawing.Color.Transparent;
            // 
            // label10
            // 
            this.label10.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(7, 15);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(65, 12);
            this.label10.TabIndex = 21;
            this.label10.Text = "支出合计：";
            // 
            // txtTotalIncome1
            // 
            this.txtTotalIncome1.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtTotalIncome1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(241)))), ((int)(((byte)(245)))));
            this.txtTotalIncome1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtTotalIncome1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtTotalIncome1.ForeColor = System.Drawing.Color.Maroon;
            this.txtTotalIncome1.Location = new System.Drawing.Point(251, 13);
            this.txtTotalIncome1.Name = "txtTotalIncome1";
            this.txtTotalIncome1.ReadOnly = true;
            this.txtTotalIncome1.Size = new System.Drawing.Size(100, 14);
            this.txtTotalIncome1.TabIndex = 29;
            this.txtTotalIncome1.Text = "0.00";
            this.txtTotalIncome1.UnderLineColor = System.Drawing.Color.Transparent;
            // 
            // txtVisibleCash1
            // 
            this.txtVisibleCash1.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtVisibleCash1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(241)))), ((int)(((byte)(245)))));
            this.txtVisibleCash1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtVisibleCash1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtVisibleCash1.ForeColor = System.Drawing.Color.Maroon;
            this.txtVisibleCash1.Location = new System.Drawing.Point(774, 15);
            this.txtVisibleCash1.Name = "txtVisibleCash1";
            this.txtVisibleCash1.ReadOnly = true;
            this.txtVisibleCash1.Size = new System.Drawing.Size(100, 14);
            this.txtVisibleCash1.TabIndex = 28;
            this.txtVisibleCash1.Text = "0.00";
            this.txtVisibleCash1.UnderLineColor = System.Drawing.Color.Transparent;
            // 
            // txtTotalSpending1
            // 
            this.txtTotalSpending1.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtTotalSpending1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(241)))), ((int)(((byte)(245)))));
            this.txtTotalSpending1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtTotalSpending1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtTotalSpending1.ForeColor = System.Drawing.Color.Maroon;
            this.txtTotalSpending1.Location = new System.Drawing.Point(78, 15);
            this.txtTotalSpending1.Name = "txtTotalSpending1";
            this.txtTotalSpending1.ReadOnly = true;
            this.txtTotalSpending1.Size = new System.Drawing.Size(100, 14);
            this.txtTotalSpending1.TabIndex = 27;
            this.txtTotalSpending1.Text = "0.00";
            this.txtTotalSpending1.UnderLineColor = System.Drawing.Color.Transparent;
            // 
            // label8
            // 
            this.label8.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(353, 15);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(65, 12);
            this.label8.TabIndex = 23;
            this.label8.Text = "现金金额：";
            // 
            // txtOtherJieZhi1
            // 
            this.txtOtherJieZhi1.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtOtherJieZhi1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(241)))), ((int)(((byte)(245)))));
            this.txtOtherJieZhi1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtOtherJieZhi1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtOtherJieZhi1.ForeColor = System.Drawing.Color.Maroon;
            this.txtOtherJieZhi1.Location = new System.Drawing.Point(597, 15);
            this.txtOtherJieZhi1.Name = "txtOtherJieZhi1";
            this.txtOtherJieZhi1.ReadOnly = true;
            this.txtOtherJieZhi1.Size = new System.Drawing.Size(100, 14);
            this.txtOtherJieZhi1.TabIndex = 26;
            this.txtOtherJieZhi1.Text = "0.00";
            this.txtOtherJieZhi1.UnderLineColor = System.Drawing.Color.Transparent;
            // 
            // label6
            // 
            this.label6.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(703, 15);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(65, 12);
            this.label6.TabIndex = 25;
            this.label6.Text = "可见现金：";
            // 
            // label7
            // 
            this.label7.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(526, 15);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(65, 12);
            this.label7.TabIndex = 24;
            this.label7.Text = "其他借支：";
            // 
            // wD_DateTimeSeek1
            // 
            this.wD_DateTimeSeek1.BackColor = System.Drawing.Color.Transparent;
            this.wD_DateTimeSeek1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.wD_DateTimeSeek1.Location = new System.Drawing.Point(215, 59);
            this.wD_DateTimeSeek1.Name = "wD_DateTimeSeek1";
            this.wD_DateTimeSeek1.Size = new System.Drawing.Size(299, 30);
            this.wD_DateTimeSeek1.TabIndex = 4;
            this.wD_DateTimeSeek1.u_CurrentEState = TaldaNia.LeasedLine.WinForm.Controls.SeekState.日;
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
            this.btnPrint.Location = new System.Drawing.Point(817, 69);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(57, 23);
            this.btnPrint.TabIndex = 15;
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
            this.btnDerived.Location = new System.Drawing.Point(843, 102);
            this.btnDerived.Name = "btnDerived";
            this.btnDerived.Size = new System.Drawing.Size(57, 23);
            this.btnDerived.TabIndex = 14;
            this.btnDerived.Text = "导出(&X)";
            this.btnDerived.UseVisualStyleBackColor = false;
            this.btnDerived.Click += new System.EventHandler(this.btnDerived_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.btnCancel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(226)))), ((int)(((byte)(237)))));
            this.btnCancel.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(149)))), ((int)(((byte)(177)))));
            this.btnCancel.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(149)))), ((int)(((byte)(177)))));
            this.btnCancel.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(237)))), ((int)(((byte)(245)))));
            this.btnCancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCancel.Location = new System.Drawing.Point(786, 102);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(57, 23);
            this.btnCancel.TabIndex = 13;
            this.btnCancel.Text = "作废(&D)";
            this.btnCancel.UseVisualStyleBackColor = false;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnUpdate
            // 
            this.btnUpdate.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.btnUpdate.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(226)))), ((int)(((byte)(237)))));
            this.btnUpdate.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(149)))), ((int)(((byte)(177)))));
            this.btnUpdate.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(149)))), ((int)(((byte)(177)))));
            this.btnUpdate.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(237)))), ((int)(((byte)(245)))));
            this.btnUpdate.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnUpdate.Location = new System.Drawing.Point(729, 102);
            this.btnUpdate.Name = "btnUpdate";
            this.btnUpdate.Size = new System.Drawing.Size(57, 23);
            this.btnUpdate.TabIndex = 12;
            this.btnUpdate.Text = "修改(&E)";
            this.btnUpdate.UseVisualStyleBackColor = false;
            this.btnUpdate.Click += new System.EventHandler(this.btnUpdate_Click);
            // 
            // btnAdd
            // 
            this.btnAdd.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.btnAdd.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(226)))), ((int)(((byte)(237)))));
            this.btnAdd.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(149)))), ((int)(((byte)(177)))));
            this.btnAdd.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(149)))), ((int)(((byte)(177)))));
            this.btnAdd.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(237)))), ((int)(((byte)(245)))));
            this.btnAdd.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAdd.Location = new System.Drawing.Point(672, 102);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(57, 23);
            this.btnAdd.TabIndex = 11;
            this.btnAdd.Text = "新增(&A)";
            this.btnAdd.UseVisualStyleBackColor = false;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // btnRefurbish1
            // 
            this.btnRefurbish1.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.btnRefurbish1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(226)))), ((int)(((byte)(237)))));
            this.btnRefurbish1.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(149)))), ((int)(((byte)(177)))));
            this.btnRefurbish1.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(149)))), ((int)(((byte)(177)))));
            this.btnRefurbish1.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(237)))), ((int)(((byte)(245)))));
            this.btnRefurbish1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnRefurbish1.Location = new System.Drawing.Point(615, 102);
            this.btnRefurbish1.Name = "btnRefurbish1";
            this.btnRefurbish1.Size = new System.Drawing.Size(57, 23);
            this.btnRefurbish1.TabIndex = 10;
            this.btnRefurbish1.Text = "刷新(&R)";
            this.btnRefurbish1.UseVisualStyleBackColor = false;
            this.btnRefurbish1.Click += new System.EventHandler(this.btnRefurbish1_Click);
            // 
            // btnHighClass
            // 
            this.btnHighClass.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.btnHighClass.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(226)))), ((int)(((byte)(237)))));
            this.btnHighClass.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(149)))), ((int)(((byte)(177)))));
            this.btnHighClass.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(149)))), ((int)(((byte)(177)))));
            this.btnHighClass.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(237)))), ((int)(((byte)(245)))));
            this.btnHighClass.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnHighClass.Location = new System.Drawing.Point(206, 92);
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
            this.btnSelect.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.btnSelect.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(226)))), ((int)(((byte)(237)))));
            this.btnSelect.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(149)))), ((int)(((byte)(177)))));
            this.btnSelect.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(149)))), ((int)(((byte)(177)))));
            this.btnSelect.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(237)))), ((int)(((byte)(245)))));
            this.btnSelect.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSelect.Location = new System.Drawing.Point(159, 63);
            this.btnSelect.Name = "btnSelect";
            this.btnSelect.Size = new System.Drawing.Size(50, 23);
            this.btnSelect.TabIndex = 2;
            this.btnSelect.Text = "查找";
            this.btnSelect.UseVisualStyleBackColor = false;
            this.btnSelect.Click += new System.EventHandler(this.btnSelect_Click);
            // 
            // chkDisplayInvalidData
            // 
            this.chkDisplayInvalidData.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.chkDisplayInvalidData.AutoSize = true;
            this.chkDisplayInvalidData.Location = new System.Drawing.Point(517, 69);
            this.chkDisplayInvalidData.Name = "chkDisplayInvalidData";
            this.chkDisplayInvalidData.Size = new System.Drawing.Size(96, 16);
            this.chkDisplayInvalidData.TabIndex = 8;
            this.chkDisplayInvalidData.Text = "显示作废数据";
            this.chkDisplayInvalidData.UseVisualStyleBackColor = true;
            this.chkDisplayInvalidData.CheckedChanged += new System.EventHandler(this.chkDisplayInvalidData_CheckedChanged);
            // 
            // label1
            // 
            this.label1.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(2, 68);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(53, 12);
            this.label1.TabIndex = 32;
            this.label1.Text = "凭证号：";
            // 
            // txtJournalNumber
            // 
            this.txtJournalNumber.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtJournalNumber.Location = new System.Drawing.Point(58, 64);
            this.txtJournalNumber.Name = "txtJournalNumber";
            this.txtJournalNumber.Size = new System.Drawing.Size(100, 21);
            this.txtJournalNumber.TabIndex = 1;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.dgvIncomeManagementList);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(905, 479);
            this.panel1.TabIndex = 33;
            // 
            // dgvIncomeManagementList
            // 
            this.dgvIncomeManagementList.AllowUserToAddRows = false;
            this.dgvIncomeManagementList.AllowUserToDeleteRows = false;
            this.dgvIncomeManagementList.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvIncomeManagementList.BackgroundColor = System.Drawing.Color.White;
            this.dgvIncomeManagementList.ColumHeaderForColor = System.Drawing.Color.Blue;
            this.dgvIncomeManagementList.ColumnHeaderBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(207)))), ((int)(((byte)(225)))), ((int)(((byte)(233)))));
            this.dgvIncomeManagementList.ColumnHeaderFont = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dgvIncomeManagementList.ColumnHeadersHeight = 35;
            this.dgvIncomeManagementList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvIncomeManagementList.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.dgvIncomeManagementList.Location = new System.Drawing.Point(0, 0);
            this.dgvIncomeManagementList.MultiSelect = false;
            this.dgvIncomeManagementList.Name = "dgvIncomeManagementList";
            this.dgvIncomeManagementList.RowHeadersVisible = false;
            this.dgvIncomeManagementList.RowTemplate.Height = 23;
            this.dgvIncomeManagementList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvIncomeManagementList.Size = new System.Drawing.Size(905, 339);
            this.dgvIncomeManagementList.TabIndex = 0;
            this.dgvIncomeManagementList.u_Amount = null;
            this.dgvIncomeManagementList.u_CheckboxHeadNames = null;
            this.dgvIncomeManagementList.u_CombinFont = new System.Drawing.Font("宋体", 9F);
            this.dgvIncomeManagementList.u_GridColumnsStyleList = null;
            this.dgvIncomeManagementList.u_LinkLabelHeadNames = null;
            this.dgvIncomeManagementList.u_SpanFont = new System.Drawing.Font("宋体", 12F);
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
            // wdBackgroundWorker2
            // 
            this.wdBackgroundWorker2.Alpha = 150;
            this.wdBackgroundWorker2.IsNesshadeLayer = true;
            this.wdBackgroundWorker2.IsShowMessage = false;
            this.wdBackgroundWorker2.MessageTip = null;
            this.wdBackgroundWorker2.ShowControl = this;
            this.wdBackgroundWorker2.WaitingDate = 0;
            this.wdBackgroundWorker2.DoWork += new System.ComponentModel.DoWorkEventHandler(this.wdBackgroundWorker2_DoWork);
            this.wdBackgroundWorker2.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.wdBackgroundWorker2_RunWorkerCompleted);
            // 
            // wdBackgroundWorker4
            // 
            this.wdBackgroundWorker4.Alpha = 150;
            this.wdBackgroundWorker4.IsNesshadeLayer = true;
            this.wdBackgroundWorker4.IsShowMessage = false;
            this.wdBackgroundWorker4.MessageTip = null;
            this.wdBackgroundWorker4.ShowControl = this;
            this.wdBackgroundWorker4.WaitingDate = 0;
            this.wdBackgroundWorker4.DoWork += new System.ComponentModel.DoWorkEventHandler(this.wdBackgroundWorker4_DoWork);
            this.wdBackgroundWorker4.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.wdBackgroundWorker4_RunWorkerCompleted);
            // 
            // FrmIncomeManagementList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(905, 479);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FrmIncomeManagementList";
            this.Text = "支出管理列表";
            this.Load += new System.EventHandler(this.FrmIncomeManagementList_Load);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvIncomeManagementList)).EndInit();
            this.ResumeLayout(false);

        }

        private TaldaNia.LeasedLine.WinForm.Controls.UnderLineTextBox txtCashAmount1;
        private TaldaNia.LeasedLine.WinForm.Controls.UnderLineTextBox txtTotalIncome1;
        private TaldaNia.LeasedLine.WinForm.Controls.UnderLineTextBox txtVisibleCash1;
        private TaldaNia.LeasedLine.WinForm.Controls.UnderLineTextBox txtTotalSpending1;
        private TaldaNia.LeasedLine.WinForm.Controls.UnderLineTextBox txtOtherJieZhi1;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.CheckBox chkDisplayInvalidData;
        private System.Windows.Forms.TextBox txtJournalNumber;
        private System.Windows.Forms.Label label1;
        private TaldaNia.LeasedLine.WinForm.UIBase.ButtonX btnHighClass;
        private TaldaNia.LeasedLine.WinForm.UIBase.ButtonX btnSelect;
        private TaldaNia.LeasedLine.WinForm.UIBase.ButtonX btnPrint;
        private TaldaNia.LeasedLine.WinForm.UIBase.ButtonX btnDerived;
        private TaldaNia.LeasedLine.WinForm.UIBase.ButtonX btnCancel;
        private TaldaNia.LeasedLine.WinForm.UIBase.ButtonX btnUpdate;
        private TaldaNia.LeasedLine.WinForm.UIBase.ButtonX btnAdd;
        private TaldaNia.LeasedLine.WinForm.UIBase.ButtonX btnRefurbish1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
        private TaldaNia.LeasedLine.WinForm.Controls.WD_DateTimeSeek wD_DateTimeSeek1;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Label label44;
        private TaldaNia.LeasedLine.WinForm.Controls.WD_DataGridView dgvIncomeManagementList;
        private TaldaNia.LeasedLine.WinForm.Controls.WDBackgroundWorker wdBackgroundWorker1;
        private TaldaNia.LeasedLine.WinForm.Controls.WDBackgroundWorker wdBackgroundWorker2;
        private TaldaNia.LeasedLine.WinForm.Controls.WDBackgroundWorker wdBackgroundWorker4;
    }
}
