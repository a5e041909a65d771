namespace TaldaNia.LeasedLine.WinForm.BusinessManage
{
    partial class FrmBackReceipt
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmBackReceipt));
            this.tab = new System.Windows.Forms.TabControl();
            this.tabBackReceipt = new System.Windows.Forms.TabPage();
            this.panel8 = new System.Windows.Forms.Panel();
            this.label4 = new System.Windows.Forms.Label();
            this.cboParentEndStation = new TaldaNia.LeasedLine.WinForm.Controls.WDComoboBox.WDComoboBox();
            this.cboReceiptType = new System.Windows.Forms.ComboBox();
            this.btnBREmpty = new TaldaNia.LeasedLine.WinForm.UIBase.ButtonX();
            this.label1 = new System.Windows.Forms.Label();
            this.cboWayName = new System.Windows.Forms.ComboBox();
            this.btnBRSearch = new TaldaNia.LeasedLine.WinForm.UIBase.ButtonX();
            this.lable1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.cboReceiving = new System.Windows.Forms.ComboBox();
            this.panel7 = new System.Windows.Forms.Panel();
            this.wD_DateTimeBackReceipt = new TaldaNia.LeasedLine.WinForm.Controls.WD_DateTimeSeek();
            this.btnBRPrint = new TaldaNia.LeasedLine.WinForm.UIBase.ButtonX();
            this.label6 = new System.Windows.Forms.Label();
            this.txtWayCode = new System.Windows.Forms.TextBox();
            this.btnBRExport = new TaldaNia.LeasedLine.WinForm.UIBase.ButtonX();
            this.btnBRLookUp = new TaldaNia.LeasedLine.WinForm.UIBase.ButtonX();
            this.btnBRAdvanced = new TaldaNia.LeasedLine.WinForm.UIBase.ButtonX();
            this.btnBRRenovate = new TaldaNia.LeasedLine.WinForm.UIBase.ButtonX();
            this.panel1 = new System.Windows.Forms.Panel();
            this.lblStar = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.lbname = new System.Windows.Forms.Label();
            this.lblBRCompanyName = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.dgvReceipt = new TaldaNia.LeasedLine.WinForm.Controls.WD_DataGridView();
            this.tabNoAcquire = new System.Windows.Forms.TabPage();
            this.wD_DtNoPaymentReceipt = new TaldaNia.LeasedLine.WinForm.Controls.WD_DateTimeSeek();
            this.panel9 = new System.Windows.Forms.Panel();
            this.label7 = new System.Windows.Forms.Label();
            this.NocboParentEndStation = new TaldaNia.LeasedLine.WinForm.Controls.WDComoboBox.WDComoboBox();
            this.NocboReceiptType = new System.Windows.Forms.ComboBox();
            this.label10 = new System.Windows.Forms.Label();
            this.NocboWayName = new System.Windows.Forms.ComboBox();
            this.label11 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.NocboReceiving = new System.Windows.Forms.ComboBox();
            this.btnNAEmpty = new TaldaNia.LeasedLine.WinForm.UIBase.ButtonX();
            this.btnNASearch = new TaldaNia.LeasedLine.WinForm.UIBase.ButtonX();
            this.btnNAPrint = new TaldaNia.LeasedLine.WinForm.UIBase.ButtonX();
            this.btnNAExport = new TaldaNia.LeasedLine.WinForm.UIBase.ButtonX();
            this.btnNARenovate = new TaldaNia.LeasedLine.WinForm.UIBase.ButtonX();
            this.btnNAAdvanced = new TaldaNia.LeasedLine.WinForm.UIBase.ButtonX();
            this.btnNALookUp = new TaldaNia.LeasedLine.WinForm.UIBase.ButtonX();
            this.txtNAConsign = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.panel3 = new System.Windows.Forms.Panel();
            this.lblWStar = new System.Windows.Forms.Label();
            this.panel10 = new System.Windows.Forms.Panel();
            this.lblCurrentlyMoney = new TaldaNia.LeasedLine.WinForm.Controls.UnderLineTextBox();
            this.lblCurrently = new TaldaNia.LeasedLine.WinForm.Controls.UnderLineTextBox();
            this.lblMoneySum = new TaldaNia.LeasedLine.WinForm.Controls.UnderLineTextBox();
            this.lblSum = new TaldaNia.LeasedLine.WinForm.Controls.UnderLineTextBox();
            this.label27 = new System.Windows.Forms.Label();
            this.label26 = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.lblNoTitle = new System.Windows.Forms.Label();
            this.lblNACompanyName = new System.Windows.Forms.Label();
            this.panel4 = new System.Windows.Forms.Panel();
            this.dgvNoPaymentReceipt = new TaldaNia.LeasedLine.WinForm.Controls.WD_DataGridView();
            this.tabNoAcquireSum = new System.Windows.Forms.TabPage();
            this.wD_dtSummarizing = new TaldaNia.LeasedLine.WinForm.Controls.WD_DateTimeSeek();
            this.btnNASPrint = new TaldaNia.LeasedLine.WinForm.UIBase.ButtonX();
            this.btnNASExport = new TaldaNia.LeasedLine.WinForm.UIBase.ButtonX();
            this.btnNASRenovate = new TaldaNia.LeasedLine.WinForm.UIBase.ButtonX();
            this.btnNASAdvanced = new TaldaNia.LeasedLine.WinForm.UIBase.ButtonX();
            this.btnNASLookUp = new TaldaNia.LeasedLine.WinForm.UIBase.ButtonX();
            this.txtNASConsign = new System.Windows.Forms.TextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.panel5 = new System.Windows.Forms.Panel();
            this.lblZStar = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.lblSumTitle = new System.Windows.Forms.Label();
            this.lblNASCompanyName = new System.Windows.Forms.Label();
            this.panel6 = new System.Windows.Forms.Panel();
            this.dgvSummarizing = new TaldaNia.LeasedLine.WinForm.Controls.WD_DataGridView();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.lbStipple = new System.Windows.Forms.Label();
            this.cboStipple = new System.Windows.Forms.ComboBox();
            this.wdbwBackReceipttBill = new TaldaNia.LeasedLine.WinForm.Controls.WDBackgroundWorker();
            this.wdbwNoPaymentReceipt = new TaldaNia.LeasedLine.WinForm.Controls.WDBackgroundWorker();
            this.wdbShipper = new TaldaNia.LeasedLine.WinForm.Controls.WDBackgroundWorker();
            this.wdbLinkman = new TaldaNia.LeasedLine.WinForm.Controls.WDBackgroundWorker();
            this.wdbStart = new TaldaNia.LeasedLine.WinForm.Controls.WDBackgroundWorker();
            this.wdbEnd = new TaldaNia.LeasedLine.WinForm.Controls.WDBackgroundWorker();
            this.tab.SuspendLayout();
            this.tabBackReceipt.SuspendLayout();
            this.panel8.SuspendLayout();
            this.panel7.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvReceipt)).BeginInit();
            this.tabNoAcquire.SuspendLayout();
            this.panel9.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel10.SuspendLayout();
            this.panel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvNoPaymentReceipt)).BeginInit();
            this.tabNoAcquireSum.SuspendLayout();
            this.panel5.SuspendLayout();
            this.panel6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSummarizing)).BeginInit();
            this.SuspendLayout();
            // 
            // tab
            // 
            this.tab.Controls.Add(this.tabBackReceipt);
            this.tab.Controls.Add(this.tabNoAcquire);
            this.tab.Controls.Add(this.tabNoAcquireSum);
            this.tab.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tab.ImageList = this.imageList1;
            this.tab.ItemSize = new System.Drawing.Size(88, 23);
            this.tab.Location = new System.Drawing.Point(0, 0);
            this.tab.Multiline = true;
            this.tab.Name = "tab";
            this.tab.SelectedIndex = 0;
            this.tab.Size = new System.Drawing.Size(867, 482);
            this.tab.TabIndex = 0;
            this.tab.Click += new System.EventHandler(this.tab_Click);
            // 
            // tabBackReceipt
            // 
            this.tabBackReceipt.BackColor = System.Drawing.Color.White;
            this.tabBackReceipt.Controls.Add(this.panel8);
            this.tabBackReceipt.Controls.Add(this.panel7);
            this.tabBackReceipt.Controls.Add(this.panel1);
            this.tabBackReceipt.ImageKey = "回单列表.png";
            this.tabBackReceipt.Location = new System.Drawing.Point(4, 27);
            this.tabBackReceipt.Name = "tabBackReceipt";
            this.tabBackReceipt.Padding = new System.Windows.Forms.Padding(3, 3, 3, 3);
            this.tabBackReceipt.Size = new System.Drawing.Size(859, 451);
            this.tabBackReceipt.TabIndex = 0;
            this.tabBackReceipt.Text = "回单列表";
            // 
            // panel8
            // 
            this.panel8.BackColor = System.Drawing.Color.FromArgb(151, 196, 219);
            this.panel8.Controls.Add(this.label4);
            this.panel8.Controls.Add(this.cboParentEndStation);
            this.panel8.Controls.Add(this.cboReceiptType);
            this.panel8.Controls.Add(this.btnBREmpty);
            this.panel8.Controls.Add(this.label1);
            this.panel8.Controls.Add(this.cboWayName);
            this.panel8.Controls.Add(this.btnBRSearch);
            this.panel8.Controls.Add(this.lable1);
            this.panel8.Controls.Add(this.label2);
            this.panel8.Controls.Add(this.cboReceiving);
            this.panel8.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel8.Location = new System.Drawing.Point(3, 3);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(853, 45);
            this.panel8.TabIndex = 10;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.FromArgb(151, 196, 219);
            this.label4.Location = new System.Drawing.Point(549, 17);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(65, 12);
            this.label4.TabIndex = 1032;
            this.label4.Text = "目的网点：";
            // 
            // cboParentEndStation
            // 
            this.cboParentEndStation.BaseColor = System.Drawing.Color.LightSteelBlue;
            this.cboParentEndStation.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.cboParentEndStation.FormattingEnabled = true;
            this.cboParentEndStation.Location = new System.Drawing.Point(617, 14);
            this.cboParentEndStation.Name = "cboParentEndStation";
            this.cboParentEndStation.Size = new System.Drawing.Size(80, 20);
            this.cboParentEndStation.TabIndex = 1033;
            // 
            // cboReceiptType
            // 
            this.cboReceiptType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboReceiptType.FormattingEnabled = true;
            this.cboReceiptType.Items.AddRange(new object[] {
            "",
            "目的网点未收到",
            "目的网点已收到",
            "起始网点已收到",
            "客户已取走"});
            this.cboReceiptType.Location = new System.Drawing.Point(62, 14);
            this.cboReceiptType.Name = "cboReceiptType";
            this.cboReceiptType.Size = new System.Drawing.Size(121, 20);
            this.cboReceiptType.TabIndex = 2;
            // 
            // btnBREmpty
            // 
            this.btnBREmpty.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.btnBREmpty.BackColor = System.Drawing.Color.FromArgb(214, 226, 237);
            this.btnBREmpty.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(118, 149, 177);
            this.btnBREmpty.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(118, 149, 177);
            this.btnBREmpty.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(229, 237, 245);
            this.btnBREmpty.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnBREmpty.Location = new System.Drawing.Point(781, 12);
            this.btnBREmpty.Name = "btnBREmpty";
            this.btnBREmpty.Size = new System.Drawing.Size(75, 23);
            this.btnBREmpty.TabIndex = 8;
            this.btnBREmpty.Text = "清空(&S)";
            this.btnBREmpty.UseVisualStyleBackColor = false;
            this.btnBREmpty.Click += new System.EventHandler(this.btnBREmpty_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(191, 17);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(53, 12);
            this.label1.TabIndex = 3;
            this.label1.Text = "托运方：";
            // 
            // cboWayName
            // 
            this.cboWayName.DisplayMember = "Name";
            this.cboWayName.FormattingEnabled = true;
            this.cboWayName.Location = new System.Drawing.Point(243, 14);
            this.cboWayName.Name = "cboWayName";
            this.cboWayName.Size = new System.Drawing.Size(121, 20);
            this.cboWayName.TabIndex = 4;
            this.cboWayName.ValueMember = "ID";
            // 
            // btnBRSearch
            // 
            this.btnBRSearch.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.btnBRSearch.BackColor = System.Drawing.Color.FromArgb(214, 226, 237);
            this.btnBRSearch.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(118, 149, 177);
            this.btnBRSearch.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(118, 149, 177);
            this.btnBRSearch.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(229, 237, 245);
            this.btnBRSearch.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnBRSearch.Location = new System.Drawing.Point(696, 12);
            this.btnBRSearch.Name = "btnBRSearch";
            this.btnBRSearch.Size = new System.Drawing.Size(89, 23);
            this.btnBRSearch.TabIndex = 7;
            this.btnBRSearch.Text = "进行查询(&F)";
            this.btnBRSearch.UseVisualStyleBackColor = false;
            this.btnBRSearch.Click += new System.EventHandler(this.btnBRSearch_Click);
            // 
            // lable1
            // 
            this.lable1.AutoSize = true;
            this.lable1.Location = new System.Drawing.Point(3, 17);
            this.lable1.Name = "lable1";
            this.lable1.Size = new System.Drawing.Size(65, 12);
            this.lable1.TabIndex = 1;
            this.lable1.Text = "回单状态：";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(370, 17);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(53, 12);
            this.label2.TabIndex = 5;
            this.label2.Text = "收货方：";
            // 
            // cboReceiving
            // 
            this.cboReceiving.DisplayMember = "Name";
            this.cboReceiving.FormattingEnabled = true;
            this.cboReceiving.Location = new System.Drawing.Point(422, 14);
            this.cboReceiving.Name = "cboReceiving";
            this.cboReceiving.Size = new System.Drawing.Size(121, 20);
            this.cboReceiving.TabIndex = 6;
            this.cboReceiving.ValueMember = "ID";
            // 
            // panel7
            // 
            this.panel7.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panel7.Controls.Add(this.wD_DateTimeBackReceipt);
            this.panel7.Controls.Add(this.btnBRPrint);
            this.panel7.Controls.Add(this.label6);
            this.panel7.Controls.Add(this.txtWayCode);
            this.panel7.Controls.Add(this.btnBRExport);
            this.panel7.Controls.Add(this.btnBRLookUp);
            this.panel7.Controls.Add(this.btnBRAdvanced);
            this.panel7.Controls.Add(this.btnBRRenovate);
            this.panel7.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel7.Location = new System.Drawing.Point(3, 406);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(853, 42);
            this.panel7.TabIndex = 9;
            // 
            // wD_DateTimeBackReceipt
            // 
            this.wD_DateTimeBackReceipt.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.wD_DateTimeBackReceipt.BackColor = System.Drawing.Color.Transparent;
            this.wD_DateTimeBackReceipt.ForeColor = System.Drawing.SystemColors.ControlText;
            this.wD_DateTimeBackReceipt.Location = new System.Drawing.Point(253, 9);
            this.wD_DateTimeBackReceipt.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.wD_DateTimeBackReceipt.Name = "wD_DateTimeBackReceipt";
            this.wD_DateTimeBackReceipt.Size = new System.Drawing.Size(256, 24);
            this.wD_DateTimeBackReceipt.TabIndex = 16;
            this.wD_DateTimeBackReceipt.u_CurrentEState = TaldaNia.LeasedLine.WinForm.Controls.SeekState.Month;
            this.wD_DateTimeBackReceipt.u_DateTimeBegin = new System.DateTime(2012, 6, 1, 0, 0, 0, 0);
            this.wD_DateTimeBackReceipt.u_DateTimeEnd = new System.DateTime(2012, 6, 30, 23, 59, 59, 0);
            // 
            // btnBRPrint
            // 
            this.btnBRPrint.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.btnBRPrint.BackColor = System.Drawing.Color.FromArgb(214, 226, 237);
            this.btnBRPrint.Enabled = false;
            this.btnBRPrint.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(118, 149, 177);
            this.btnBRPrint.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(118, 149, 177);
            this.btnBRPrint.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(229, 237, 245);
            this.btnBRPrint.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnBRPrint.Location = new System.Drawing.Point(531, 9);
            this.btnBRPrint.Name = "btnBRPrint";
            this.btnBRPrint.Size = new System.Drawing.Size(75, 23);
            this.btnBRPrint.TabIndex = 15;
            this.btnBRPrint.Text = "打印(&P)";
            this.btnBRPrint.UseVisualStyleBackColor = false;
            this.btnBRPrint.Visible = false;
            this.btnBRPrint.Click += new System.EventHandler(this.btnBRPrint_Click);
            // 
            // label6
            // 
            this.label6.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(5, 16);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(65, 12);
            this.label6.TabIndex = 9;
            this.label6.Text = "托运单号：";
            // 
            // txtWayCode
            // 
            this.txtWayCode.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.txtWayCode.Location = new System.Drawing.Point(71, 13);
            this.txtWayCode.Name = "txtWayCode";
            this.txtWayCode.Size = new System.Drawing.Size(94, 21);
            this.txtWayCode.TabIndex = 10;
            // 
            // btnBRExport
            // 
            this.btnBRExport.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.btnBRExport.BackColor = System.Drawing.Color.FromArgb(214, 226, 237);
            this.btnBRExport.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(118, 149, 177);
            this.btnBRExport.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(118, 149, 177);
            this.btnBRExport.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(229, 237, 245);
            this.btnBRExport.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnBRExport.Location = new System.Drawing.Point(772, 11);
            this.btnBRExport.Name = "btnBRExport";
            this.btnBRExport.Size = new System.Drawing.Size(75, 23);
            this.btnBRExport.TabIndex = 14;
            this.btnBRExport.Text = "导出(&X)";
            this.btnBRExport.UseVisualStyleBackColor = false;
            this.btnBRExport.Click += new System.EventHandler(this.btnBRExport_Click);
            // 
            // btnBRLookUp
            // 
            this.btnBRLookUp.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.btnBRLookUp.BackColor = System.Drawing.Color.FromArgb(214, 226, 237);
            this.btnBRLookUp.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(118, 149, 177);
            this.btnBRLookUp.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(118, 149, 177);
            this.btnBRLookUp.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(229, 237, 245);
            this.btnBRLookUp.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnBRLookUp.Location = new System.Drawing.Point(171, 11);
            this.btnBRLookUp.Name = "btnBRLookUp";
            this.btnBRLookUp.Size = new System.Drawing.Size(75, 23);
            this.btnBRLookUp.TabIndex = 11;
            this.btnBRLookUp.Text = "查找";
            this.btnBRLookUp.UseVisualStyleBackColor = false;
            this.btnBRLookUp.Click += new System.EventHandler(this.btnBRLookUp_Click);
            // 
            // btnBRAdvanced
            // 
            this.btnBRAdvanced.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.btnBRAdvanced.BackColor = System.Drawing.Color.FromArgb(214, 226, 237);
            this.btnBRAdvanced.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(118, 149, 177);
            this.btnBRAdvanced.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(118, 149, 177);
            this.btnBRAdvanced.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(229, 237, 245);
            this.btnBRAdvanced.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnBRAdvanced.Location = new System.Drawing.Point(624, 11);
            this.btnBRAdvanced.Name = "btnBRAdvanced";
            this.btnBRAdvanced.Size = new System.Drawing.Size(75, 23);
            this.btnBRAdvanced.TabIndex = 12;
            this.btnBRAdvanced.Text = "高级";
            this.btnBRAdvanced.UseVisualStyleBackColor = false;
            this.btnBRAdvanced.Visible = false;
            this.btnBRAdvanced.Click += new System.EventHandler(this.btnAdvanced_Click);
            // 
            // btnBRRenovate
            // 
            this.btnBRRenovate.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.btnBRRenovate.BackColor = System.Drawing.Color.FromArgb(214, 226, 237);
            this.btnBRRenovate.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(118, 149, 177);
            this.btnBRRenovate.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(118, 149, 177);
            this.btnBRRenovate.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(229, 237, 245);
            this.btnBRRenovate.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnBRRenovate.Location = new System.Drawing.Point(697, 11);
            this.btnBRRenovate.Name = "btnBRRenovate";
            this.btnBRRenovate.Size = new System.Drawing.Size(75, 23);
            this.btnBRRenovate.TabIndex = 13;
            this.btnBRRenovate.Text = "刷新(&R)";
            this.btnBRRenovate.UseVisualStyleBackColor = false;
            this.btnBRRenovate.Click += new System.EventHandler(this.btnBRRenovate_Click);
            // 
            // panel1
            // 
            this.panel1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.panel1.BackColor = System.Drawing.Color.LightGray;
            this.panel1.Controls.Add(this.lblStar);
            this.panel1.Controls.Add(this.label5);
            this.panel1.Controls.Add(this.lbname);
            this.panel1.Controls.Add(this.lblBRCompanyName);
            this.panel1.Controls.Add(this.panel2);
            this.panel1.Location = new System.Drawing.Point(0, 50);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(859, 351);
            this.panel1.TabIndex = 0;
            // 
            // lblStar
            // 
            this.lblStar.AutoSize = true;
            this.lblStar.Location = new System.Drawing.Point(72, 46);
            this.lblStar.Name = "lblStar";
            this.lblStar.Size = new System.Drawing.Size(47, 12);
            this.lblStar.TabIndex = 4;
            this.lblStar.Text = "lblStar";
            this.lblStar.Visible = false;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(9, 46);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(65, 12);
            this.label5.TabIndex = 3;
            this.label5.Text = "起始网点：";
            this.label5.Visible = false;
            // 
            // lbname
            // 
            this.lbname.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom;
            this.lbname.AutoSize = true;
            this.lbname.Font = new System.Drawing.Font("宋体", 12F);
            this.lbname.Location = new System.Drawing.Point(330, 32);
            this.lbname.Name = "lbname";
            this.lbname.Size = new System.Drawing.Size(72, 16);
            this.lbname.TabIndex = 2;
            this.lbname.Text = "回单列表";
            // 
            // lblBRCompanyName
            // 
            this.lblBRCompanyName.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom;
            this.lblBRCompanyName.AutoSize = true;
            this.lblBRCompanyName.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold);
            this.lblBRCompanyName.Location = new System.Drawing.Point(328, 9);
            this.lblBRCompanyName.Name = "lblBRCompanyName";
            this.lblBRCompanyName.Size = new System.Drawing.Size(76, 16);
            this.lblBRCompanyName.TabIndex = 1;
            this.lblBRCompanyName.Text = "公司名称";
            // 
            // panel2
            // 
            this.panel2.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.panel2.Controls.Add(this.dgvReceipt);
            this.panel2.Location = new System.Drawing.Point(0, 57);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(859, 298);
            this.panel2.TabIndex = 0;
            // 
            // dgvReceipt
            // 
            this.dgvReceipt.AllowUserToAddRows = false;
            this.dgvReceipt.AllowUserToDeleteRows = false;
            this.dgvReceipt.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.dgvReceipt.BackgroundColor = System.Drawing.Color.White;
            this.dgvReceipt.ColumHeaderForColor = System.Drawing.Color.Black;
            this.dgvReceipt.ColumnHeaderBackColor = System.Drawing.Color.FromArgb(207, 225, 233);
            this.dgvReceipt.ColumnHeaderFont = new System.Drawing.Font("宋体", 10F);
            this.dgvReceipt.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvReceipt.GridColor = System.Drawing.Color.FromArgb(236, 233, 216);
            this.dgvReceipt.Location = new System.Drawing.Point(2, 14);
            this.dgvReceipt.Name = "dgvReceipt";
            this.dgvReceipt.RowHeadersVisible = false;
            this.dgvReceipt.RowTemplate.Height = 23;
            this.dgvReceipt.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvReceipt.Size = new System.Drawing.Size(854, 277);
            this.dgvReceipt.TabIndex = 0;
            this.dgvReceipt.u_Amount = null;
            this.dgvReceipt.u_CheckboxHeadNames = null;
            this.dgvReceipt.u_CombinFont = new System.Drawing.Font("宋体", 9F);
            this.dgvReceipt.u_GridColumnsStyleList = null;
            this.dgvReceipt.u_LinkLabelHeadNames = null;
            this.dgvReceipt.u_SpanFont = new System.Drawing.Font("宋体", 12F);
            this.dgvReceipt.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dgvReceipt_CellFormatting);
            // 
            // tabNoAcquire
            // 
            this.tabNoAcquire.Controls.Add(this.wD_DtNoPaymentReceipt);
            this.tabNoAcquire.Controls.Add(this.panel9);
            this.tabNoAcquire.Controls.Add(this.btnNAPrint);
            this.tabNoAcquire.Controls.Add(this.btnNAExport);
            this.tabNoAcquire.Controls.Add(this.btnNARenovate);
            this.tabNoAcquire.Controls.Add(this.btnNAAdvanced);
            this.tabNoAcquire.Controls.Add(this.btnNALookUp);
            this.tabNoAcquire.Controls.Add(this.txtNAConsign);
            this.tabNoAcquire.Controls.Add(this.label9);
            this.tabNoAcquire.Controls.Add(this.panel3);
            this.tabNoAcquire.ImageKey = "未收款回单.png";
            this.tabNoAcquire.Location = new System.Drawing.Point(4, 27);
            this.tabNoAcquire.Name = "tabNoAcquire";
            this.tabNoAcquire.Padding = new System.Windows.Forms.Padding(3, 3, 3, 3);
            this.tabNoAcquire.Size = new System.Drawing.Size(859, 451);
            this.tabNoAcquire.TabIndex = 1;
            this.tabNoAcquire.Text = "未收款回单";
            this.tabNoAcquire.UseVisualStyleBackColor = true;
            // 
            // wD_DtNoPaymentReceipt
            // 
            this.wD_DtNoPaymentReceipt.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.wD_DtNoPaymentReceipt.BackColor = System.Drawing.Color.Transparent;
            this.wD_DtNoPaymentReceipt.ForeColor = System.Drawing.SystemColors.ControlText;
            this.wD_DtNoPaymentReceipt.Location = new System.Drawing.Point(332, 386);
            this.wD_DtNoPaymentReceipt.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.wD_DtNoPaymentReceipt.Name = "wD_DtNoPaymentReceipt";
            this.wD_DtNoPaymentReceipt.Size = new System.Drawing.Size(299, 24);
            this.wD_DtNoPaymentReceipt.TabIndex = 41;
            this.wD_DtNoPaymentReceipt.u_CurrentEState = TaldaNia.LeasedLine.WinForm.Controls.SeekState.Month;
            this.wD_DtNoPaymentReceipt.u_DateTimeBegin = new System.DateTime(2012, 6, 1, 0, 0, 0, 0);
            this.wD_DtNoPaymentReceipt.u_DateTimeEnd = new System.DateTime(2012, 6, 30, 23, 59, 59, 0);
            // 
            // panel9
            // 
            this.panel9.BackColor = System.Drawing.Color.FromArgb(151, 196, 219);
            this.panel9.Controls.Add(this.label7);
            this.panel9.Controls.Add(this.NocboParentEndStation);
            this.panel9.Controls.Add(this.NocboReceiptType);
            this.panel9.Controls.Add(this.label10);
            this.panel9.Controls.Add(this.NocboWayName);
            this.panel9.Controls.Add(this.label11);
            this.panel9.Controls.Add(this.label12);
            this.panel9.Controls.Add(this.NocboReceiving);
            this.panel9.Controls.Add(this.btnNAEmpty);
            this.panel9.Controls.Add(this.btnNASearch);
            this.panel9.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel9.Location = new System.Drawing.Point(3, 3);
            this.panel9.Name = "panel9";
            this.panel9.Size = new System.Drawing.Size(853, 45);
            this.panel9.TabIndex = 40;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.BackColor = System.Drawing.Color.FromArgb(151, 196, 219);
            this.label7.Location = new System.Drawing.Point(552, 17);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(65, 12);
            this.label7.TabIndex = 1042;
            this.label7.Text = "目的网点：";
            // 
            // NocboParentEndStation
            // 
            this.NocboParentEndStation.BaseColor = System.Drawing.Color.LightSteelBlue;
            this.NocboParentEndStation.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.NocboParentEndStation.FormattingEnabled = true;
            this.NocboParentEndStation.Location = new System.Drawing.Point(616, 13);
            this.NocboParentEndStation.Name = "NocboParentEndStation";
            this.NocboParentEndStation.Size = new System.Drawing.Size(91, 20);
            this.NocboParentEndStation.TabIndex = 1043;
            // 
            // NocboReceiptType
            // 
            this.NocboReceiptType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.NocboReceiptType.FormattingEnabled = true;
            this.NocboReceiptType.Items.AddRange(new object[] {
            "",
            "目的网点未收到",
            "目的网点已收到",
            "起始网点已收到",
            "客户已取走"});
            this.NocboReceiptType.Location = new System.Drawing.Point(66, 13);
            this.NocboReceiptType.Name = "NocboReceiptType";
            this.NocboReceiptType.Size = new System.Drawing.Size(121, 20);
            this.NocboReceiptType.TabIndex = 1037;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(195, 16);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(53, 12);
            this.label10.TabIndex = 1038;
            this.label10.Text = "托运方：";
            // 
            // NocboWayName
            // 
            this.NocboWayName.DisplayMember = "Name";
            this.NocboWayName.FormattingEnabled = true;
            this.NocboWayName.Location = new System.Drawing.Point(247, 13);
            this.NocboWayName.Name = "NocboWayName";
            this.NocboWayName.Size = new System.Drawing.Size(121, 20);
            this.NocboWayName.TabIndex = 1039;
            this.NocboWayName.ValueMember = "ID";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(7, 16);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(65, 12);
            this.label11.TabIndex = 1036;
            this.label11.Text = "回单状态：";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(374, 16);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(53, 12);
            this.label12.TabIndex = 1040;
            this.label12.Text = "收货方：";
            // 
            // NocboReceiving
            // 
            this.NocboReceiving.DisplayMember = "Name";
            this.NocboReceiving.FormattingEnabled = true;
            this.NocboReceiving.Location = new System.Drawing.Point(426, 13);
            this.NocboReceiving.Name = "NocboReceiving";
            this.NocboReceiving.Size = new System.Drawing.Size(121, 20);
            this.NocboReceiving.TabIndex = 1041;
            this.NocboReceiving.ValueMember = "ID";
            // 
            // btnNAEmpty
            // 
            this.btnNAEmpty.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.btnNAEmpty.BackColor = System.Drawing.Color.FromArgb(214, 226, 237);
            this.btnNAEmpty.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(118, 149, 177);
            this.btnNAEmpty.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(118, 149, 177);
            this.btnNAEmpty.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(229, 237, 245);
            this.btnNAEmpty.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnNAEmpty.Location = new System.Drawing.Point(774, 11);
            this.btnNAEmpty.Name = "btnNAEmpty";
            this.btnNAEmpty.Size = new System.Drawing.Size(75, 23);
            this.btnNAEmpty.TabIndex = 28;
            this.btnNAEmpty.Text = "清空(&S)";
            this.btnNAEmpty.UseVisualStyleBackColor = false;
            this.btnNAEmpty.Click += new System.EventHandler(this.btnNAEmpty_Click);
            // 
            // btnNASearch
            // 
            this.btnNASearch.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.btnNASearch.BackColor = System.Drawing.Color.FromArgb(214, 226, 237);
            this.btnNASearch.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(118, 149, 177);
            this.btnNASearch.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(118, 149, 177);
            this.btnNASearch.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(229, 237, 245);
            this.btnNASearch.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnNASearch.Location = new System.Drawing.Point(685, 11);
            this.btnNASearch.Name = "btnNASearch";
            this.btnNASearch.Size = new System.Drawing.Size(89, 23);
            this.btnNASearch.TabIndex = 27;
            this.btnNASearch.Text = "进行查询(&F)";
            this.btnNASearch.UseVisualStyleBackColor = false;
            this.btnNASearch.Click += new System.EventHandler(this.btnNASearch_Click);
            // 
            // btnNAPrint
            // 
            this.btnNAPrint.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.btnNAPrint.BackColor = System.Drawing.Color.FromArgb(214, 226, 237);
            this.btnNAPrint.Enabled = false;
            this.btnNAPrint.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(118, 149, 177);
            this.btnNAPrint.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(118, 149, 177);
            this.btnNAPrint.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(229, 237, 245);
            this.btnNAPrint.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnNAPrint.Location = new System.Drawing.Point(623, 428);
            this.btnNAPrint.Name = "btnNAPrint";
            this.btnNAPrint.Size = new System.Drawing.Size(75, 23);
            this.btnNAPrint.TabIndex = 35;
            this.btnNAPrint.Text = "打印(&P)";
            this.btnNAPrint.UseVisualStyleBackColor = false;
            this.btnNAPrint.Visible = false;
            this.btnNAPrint.Click += new System.EventHandler(this.btnNAPrint_Click);
            // 
            // btnNAExport
            // 
            this.btnNAExport.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.btnNAExport.BackColor = System.Drawing.Color.FromArgb(214, 226, 237);
            this.btnNAExport.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(118, 149, 177);
            this.btnNAExport.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(118, 149, 177);
            this.btnNAExport.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(229, 237, 245);
            this.btnNAExport.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnNAExport.Location = new System.Drawing.Point(776, 398);
            this.btnNAExport.Name = "btnNAExport";
            this.btnNAExport.Size = new System.Drawing.Size(75, 23);
            this.btnNAExport.TabIndex = 34;
            this.btnNAExport.Text = "导出(&X)";
            this.btnNAExport.UseVisualStyleBackColor = false;
            this.btnNAExport.Click += new System.EventHandler(this.btnNAExport_Click);
            // 
            // btnNARenovate
            // 
            this.btnNARenovate.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.btnNARenovate.BackColor = System.Drawing.Color.FromArgb(214, 226, 237);
            this.btnNARenovate.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(118, 149, 177);
            this.btnNARenovate.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(118, 149, 177);
            this.btnNARenovate.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(229, 237, 245);
            this.btnNARenovate.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnNARenovate.Location = new System.Drawing.Point(701, 398);
            this.btnNARenovate.Name = "btnNARenovate";
            this.btnNARenovate.Size = new System.Drawing.Size(75, 23);
            this.btnNARenovate.TabIndex = 33;
            this.btnNARenovate.Text = "刷新(&R)";
            this.btnNARenovate.UseVisualStyleBackColor = false;
            this.btnNARenovate.Click += new System.EventHandler(this.btnNARenovate_Click);
            // 
            // btnNAAdvanced
            // 
            this.btnNAAdvanced.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.btnNAAdvanced.BackColor = System.Drawing.Color.FromArgb(214, 226, 237);
            this.btnNAAdvanced.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(118, 149, 177);
            this.btnNAAdvanced.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(118, 149, 177);
            this.btnNAAdvanced.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(229, 237, 245);
            this.btnNAAdvanced.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnNAAdvanced.Location = new System.Drawing.Point(255, 394);
            this.btnNAAdvanced.Name = "btnNAAdvanced";
            this.btnNAAdvanced.Size = new System.Drawing.Size(75, 23);
            this.btnNAAdvanced.TabIndex = 32;
            this.btnNAAdvanced.Text = "高级";
            this.btnNAAdvanced.UseVisualStyleBackColor = false;
            this.btnNAAdvanced.Visible = false;
            this.btnNAAdvanced.Click += new System.EventHandler(this.btnNAAdvanced_Click);
            // 
            // btnNALookUp
            // 
            this.btnNALookUp.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.btnNALookUp.BackColor = System.Drawing.Color.FromArgb(214, 226, 237);
            this.btnNALookUp.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(118, 149, 177);
            this.btnNALookUp.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(118, 149, 177);
            this.btnNALookUp.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(229, 237, 245);
            this.btnNALookUp.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnNALookUp.Location = new System.Drawing.Point(180, 394);
            this.btnNALookUp.Name = "btnNALookUp";
            this.btnNALookUp.Size = new System.Drawing.Size(75, 23);
            this.btnNALookUp.TabIndex = 31;
            this.btnNALookUp.Text = "查找";
            this.btnNALookUp.UseVisualStyleBackColor = false;
            this.btnNALookUp.Click += new System.EventHandler(this.btnNALookUp_Click);
            // 
            // txtNAConsign
            // 
            this.txtNAConsign.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.txtNAConsign.Location = new System.Drawing.Point(68, 396);
            this.txtNAConsign.Name = "txtNAConsign";
            this.txtNAConsign.Size = new System.Drawing.Size(100, 21);
            this.txtNAConsign.TabIndex = 30;
            // 
            // label9
            // 
            this.label9.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(9, 399);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(53, 12);
            this.label9.TabIndex = 29;
            this.label9.Text = "托运方：";
            // 
            // panel3
            // 
            this.panel3.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.panel3.BackColor = System.Drawing.Color.LightGray;
            this.panel3.Controls.Add(this.lblWStar);
            this.panel3.Controls.Add(this.panel10);
            this.panel3.Controls.Add(this.label13);
            this.panel3.Controls.Add(this.lblNoTitle);
            this.panel3.Controls.Add(this.lblNACompanyName);
            this.panel3.Controls.Add(this.panel4);
            this.panel3.Location = new System.Drawing.Point(0, 47);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(854, 324);
            this.panel3.TabIndex = 20;
            // 
            // lblWStar
            // 
            this.lblWStar.AutoSize = true;
            this.lblWStar.Location = new System.Drawing.Point(72, 45);
            this.lblWStar.Name = "lblWStar";
            this.lblWStar.Size = new System.Drawing.Size(53, 12);
            this.lblWStar.TabIndex = 5;
            this.lblWStar.Text = "lblWStar";
            this.lblWStar.Visible = false;
            // 
            // panel10
            // 
            this.panel10.BackColor = System.Drawing.Color.FromArgb(233, 241, 245);
            this.panel10.Controls.Add(this.lblCurrentlyMoney);
            this.panel10.Controls.Add(this.lblCurrently);
            this.panel10.Controls.Add(this.lblMoneySum);
            this.panel10.Controls.Add(this.lblSum);
            this.panel10.Controls.Add(this.label27);
            this.panel10.Controls.Add(this.label26);
            this.panel10.Controls.Add(this.label25);
            this.panel10.Controls.Add(this.label24);
            this.panel10.Controls.Add(this.label16);
            this.panel10.Controls.Add(this.label21);
            this.panel10.Controls.Add(this.label17);
            this.panel10.Controls.Add(this.label20);
            this.panel10.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel10.Location = new System.Drawing.Point(0, 275);
            this.panel10.Name = "panel10";
            this.panel10.Size = new System.Drawing.Size(854, 49);
            this.panel10.TabIndex = 4;
            // 
            // lblCurrentlyMoney
            // 
            this.lblCurrentlyMoney.BackColor = System.Drawing.Color.FromArgb(233, 241, 245);
            this.lblCurrentlyMoney.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lblCurrentlyMoney.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblCurrentlyMoney.ForeColor = System.Drawing.Color.Maroon;
            this.lblCurrentlyMoney.Location = new System.Drawing.Point(623, 18);
            this.lblCurrentlyMoney.Name = "lblCurrentlyMoney";
            this.lblCurrentlyMoney.ReadOnly = true;
            this.lblCurrentlyMoney.Size = new System.Drawing.Size(46, 14);
            this.lblCurrentlyMoney.TabIndex = 1037;
            this.lblCurrentlyMoney.Text = "0";
            this.lblCurrentlyMoney.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.lblCurrentlyMoney.UnderLineColor = System.Drawing.Color.Transparent;
            // 
            // lblCurrently
            // 
            this.lblCurrently.BackColor = System.Drawing.Color.FromArgb(233, 241, 245);
            this.lblCurrently.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lblCurrently.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblCurrently.ForeColor = System.Drawing.Color.Maroon;
            this.lblCurrently.Location = new System.Drawing.Point(434, 18);
            this.lblCurrently.Name = "lblCurrently";
            this.lblCurrently.ReadOnly = true;
            this.lblCurrently.Size = new System.Drawing.Size(52, 14);
            this.lblCurrently.TabIndex = 1036;
            this.lblCurrently.Text = "0";
            this.lblCurrently.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.lblCurrently.UnderLineColor = System.Drawing.Color.Transparent;
            // 
            // lblMoneySum
            // 
            this.lblMoneySum.BackColor = System.Drawing.Color.FromArgb(233, 241, 245);
            this.lblMoneySum.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lblMoneySum.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblMoneySum.ForeColor = System.Drawing.Color.Maroon;
            this.lblMoneySum.Location = new System.Drawing.Point(285, 18);
            this.lblMoneySum.Name = "lblMoneySum";
            this.lblMoneySum.ReadOnly = true;
            this.lblMoneySum.Size = new System.Drawing.Size(45, 14);
            this.lblMoneySum.TabIndex = 1035;
            this.lblMoneySum.Text = "0";
            this.lblMoneySum.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.lblMoneySum.UnderLineColor = System.Drawing.Color.Transparent;
            // 
            // lblSum
            // 
            this.lblSum.BackColor = System.Drawing.Color.FromArgb(233, 241, 245);
            this.lblSum.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lblSum.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblSum.ForeColor = System.Drawing.Color.Maroon;
            this.lblSum.Location = new System.Drawing.Point(86, 19);
            this.lblSum.Name = "lblSum";
            this.lblSum.ReadOnly = true;
            this.lblSum.Size = new System.Drawing.Size(52, 14);
            this.lblSum.TabIndex = 1034;
            this.lblSum.Text = "0";
            this.lblSum.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.lblSum.UnderLineColor = System.Drawing.Color.Transparent;
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(669, 18);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(17, 12);
            this.label27.TabIndex = 15;
            this.label27.Text = "元";
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(485, 18);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(17, 12);
            this.label26.TabIndex = 14;
            this.label26.Text = "票";
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(330, 18);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(17, 12);
            this.label25.TabIndex = 13;
            this.label25.Text = "元";
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(145, 19);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(17, 12);
            this.label24.TabIndex = 12;
            this.label24.Text = "票";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(9, 19);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(77, 12);
            this.label16.TabIndex = 4;
            this.label16.Text = "回单总票数：";
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(523, 19);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(101, 12);
            this.label21.TabIndex = 10;
            this.label21.Text = "当前未收款合计：";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(190, 19);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(89, 12);
            this.label17.TabIndex = 6;
            this.label17.Text = "总未收款合计：";
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(367, 19);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(65, 12);
            this.label20.TabIndex = 8;
            this.label20.Text = "当前票数：";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(9, 45);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(65, 12);
            this.label13.TabIndex = 3;
            this.label13.Text = "起始网点：";
            this.label13.Visible = false;
            // 
            // lblNoTitle
            // 
            this.lblNoTitle.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom;
            this.lblNoTitle.AutoSize = true;
            this.lblNoTitle.Font = new System.Drawing.Font("宋体", 12F);
            this.lblNoTitle.Location = new System.Drawing.Point(383, 31);
            this.lblNoTitle.Name = "lblNoTitle";
            this.lblNoTitle.Size = new System.Drawing.Size(88, 16);
            this.lblNoTitle.TabIndex = 2;
            this.lblNoTitle.Text = "未收款回单";
            // 
            // lblNACompanyName
            // 
            this.lblNACompanyName.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom;
            this.lblNACompanyName.AutoSize = true;
            this.lblNACompanyName.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold);
            this.lblNACompanyName.Location = new System.Drawing.Point(389, 6);
            this.lblNACompanyName.Name = "lblNACompanyName";
            this.lblNACompanyName.Size = new System.Drawing.Size(76, 16);
            this.lblNACompanyName.TabIndex = 1;
            this.lblNACompanyName.Text = "公司名称";
            // 
            // panel4
            // 
            this.panel4.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.panel4.Controls.Add(this.dgvNoPaymentReceipt);
            this.panel4.Location = new System.Drawing.Point(0, 60);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(854, 214);
            this.panel4.TabIndex = 0;
            // 
            // dgvNoPaymentReceipt
            // 
            this.dgvNoPaymentReceipt.AllowUserToAddRows = false;
            this.dgvNoPaymentReceipt.AllowUserToDeleteRows = false;
            this.dgvNoPaymentReceipt.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.dgvNoPaymentReceipt.BackgroundColor = System.Drawing.Color.White;
            this.dgvNoPaymentReceipt.ColumHeaderForColor = System.Drawing.Color.Blue;
            this.dgvNoPaymentReceipt.ColumnHeaderBackColor = System.Drawing.Color.FromArgb(207, 225, 233);
            this.dgvNoPaymentReceipt.ColumnHeaderFont = new System.Drawing.Font("宋体", 10F);
            this.dgvNoPaymentReceipt.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvNoPaymentReceipt.GridColor = System.Drawing.Color.FromArgb(236, 233, 216);
            this.dgvNoPaymentReceipt.Location = new System.Drawing.Point(5, 4);
            this.dgvNoPaymentReceipt.Name = "dgvNoPaymentReceipt";
            this.dgvNoPaymentReceipt.RowHeadersVisible = false;
            this.dgvNoPaymentReceipt.RowTemplate.Height = 23;
            this.dgvNoPaymentReceipt.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvNoPaymentReceipt.Size = new System.Drawing.Size(849, 205);
            this.dgvNoPaymentReceipt.TabIndex = 0;
            this.dgvNoPaymentReceipt.u_Amount = null;
            this.dgvNoPaymentReceipt.u_CheckboxHeadNames = null;
            this.dgvNoPaymentReceipt.u_CombinFont = new System.Drawing.Font("宋体", 9F);
            this.dgvNoPaymentReceipt.u_GridColumnsStyleList = null;
            this.dgvNoPaymentReceipt.u_LinkLabelHeadNames = null;
            this.dgvNoPaymentReceipt.u_SpanFont = new System.Drawing.Font("宋体", 12F);
            // 
            // tabNoAcquireSum
            // 
            this.tabNoAcquireSum.Controls.Add(this.wD_dtSummarizing);
            this.tabNoAcquireSum.Controls.Add(this.btnNASPrint);
            this.tabNoAcquireSum.Controls.Add(this.btnNASExport);
            this.tabNoAcquireSum.Controls.Add(this.btnNASRenovate);
            this.tabNoAcquireSum.Controls.Add(this.btnNASAdvanced);
            this.tabNoAcquireSum.Controls.Add(this.btnNASLookUp);
            this.tabNoAcquireSum.Controls.Add(this.txtNASConsign);
            this.tabNoAcquireSum.Controls.Add(this.label15);
            this.tabNoAcquireSum.Controls.Add(this.panel5);
            this.tabNoAcquireSum.ImageKey = "未收款回单汇总.png";
            this.tabNoAcquireSum.Location = new System.Drawing.Point(4, 27);
            this.tabNoAcquireSum.Name = "tabNoAcquireSum";
            this.tabNoAcquireSum.Padding = new System.Windows.Forms.Padding(3, 3, 3, 3);
            this.tabNoAcquireSum.Size = new System.Drawing.Size(859, 451);
            this.tabNoAcquireSum.TabIndex = 2;
            this.tabNoAcquireSum.Text = "未收款回单汇总";
            this.tabNoAcquireSum.UseVisualStyleBackColor = true;
            // 
            // wD_dtSummarizing
            // 
            this.wD_dtSummarizing.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.wD_dtSummarizing.BackColor = System.Drawing.Color.Transparent;
            this.wD_dtSummarizing.ForeColor = System.Drawing.SystemColors.ControlText;
            this.wD_dtSummarizing.Location = new System.Drawing.Point(332, 391);
            this.wD_dtSummarizing.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.wD_dtSummarizing.Name = "wD_dtSummarizing";
            this.wD_dtSummarizing.Size = new System.Drawing.Size(299, 24);
            this.wD_dtSummarizing.TabIndex = 54;
            this.wD_dtSummarizing.u_CurrentEState = TaldaNia.LeasedLine.WinForm.Controls.SeekState.Month;
            this.wD_dtSummarizing.u_DateTimeBegin = new System.DateTime(2012, 6, 1, 0, 0, 0, 0);
            this.wD_dtSummarizing.u_DateTimeEnd = new System.DateTime(2012, 6, 30, 23, 59, 59, 0);
            // 
            // btnNASPrint
            // 
            this.btnNASPrint.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.btnNASPrint.BackColor = System.Drawing.Color.FromArgb(214, 226, 237);
            this.btnNASPrint.Enabled = false;
            this.btnNASPrint.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(118, 149, 177);
            this.btnNASPrint.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(118, 149, 177);
            this.btnNASPrint.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(229, 237, 245);
            this.btnNASPrint.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnNASPrint.Location = new System.Drawing.Point(621, 394);
            this.btnNASPrint.Name = "btnNASPrint";
            this.btnNASPrint.Size = new System.Drawing.Size(75, 23);
            this.btnNASPrint.TabIndex = 53;
            this.btnNASPrint.Text = "打印(&P)";
            this.btnNASPrint.UseVisualStyleBackColor = false;
            this.btnNASPrint.Visible = false;
            this.btnNASPrint.Click += new System.EventHandler(this.btnNASPrint_Click);
            // 
            // btnNASExport
            // 
            this.btnNASExport.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.btnNASExport.BackColor = System.Drawing.Color.FromArgb(214, 226, 237);
            this.btnNASExport.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(118, 149, 177);
            this.btnNASExport.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(118, 149, 177);
            this.btnNASExport.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(229, 237, 245);
            this.btnNASExport.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnNASExport.Location = new System.Drawing.Point(771, 394);
            this.btnNASExport.Name = "btnNASExport";
            this.btnNASExport.Size = new System.Drawing.Size(75, 23);
            this.btnNASExport.TabIndex = 52;
            this.btnNASExport.Text = "导出(&X)";
            this.btnNASExport.UseVisualStyleBackColor = false;
            this.btnNASExport.Click += new System.EventHandler(this.btnNASExport_Click);
            // 
            // btnNASRenovate
            // 
            this.btnNASRenovate.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.btnNASRenovate.BackColor = System.Drawing.Color.FromArgb(214, 226, 237);
            this.btnNASRenovate.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(118, 149, 177);
            this.btnNASRenovate.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(118, 149, 177);
            this.btnNASRenovate.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(229, 237, 245);
            this.btnNASRenovate.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnNASRenovate.Location = new System.Drawing.Point(696, 394);
            this.btnNASRenovate.Name = "btnNASRenovate";
            this.btnNASRenovate.Size = new System.Drawing.Size(75, 23);
            this.btnNASRenovate.TabIndex = 51;
            this.btnNASRenovate.Text = "刷新(&R)";
            this.btnNASRenovate.UseVisualStyleBackColor = false;
            this.btnNASRenovate.Click += new System.EventHandler(this.btnNASRenovate_Click);
            // 
            // btnNASAdvanced
            // 
            this.btnNASAdvanced.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.btnNASAdvanced.BackColor = System.Drawing.Color.FromArgb(214, 226, 237);
            this.btnNASAdvanced.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(118, 149, 177);
            this.btnNASAdvanced.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(118, 149, 177);
            this.btnNASAdvanced.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(229, 237, 245);
            this.btnNASAdvanced.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnNASAdvanced.Location = new System.Drawing.Point(255, 394);
            this.btnNASAdvanced.Name = "btnNASAdvanced";
            this.btnNASAdvanced.Size = new System.Drawing.Size(75, 23);
            this.btnNASAdvanced.TabIndex = 50;
            this.btnNASAdvanced.Text = "高级";
            this.btnNASAdvanced.UseVisualStyleBackColor = false;
            this.btnNASAdvanced.Visible = false;
            this.btnNASAdvanced.Click += new System.EventHandler(this.btnNASAdvanced_Click);
            // 
            // btnNASLookUp
            // 
            this.btnNASLookUp.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.btnNASLookUp.BackColor = System.Drawing.Color.FromArgb(214, 226, 237);
            this.btnNASLookUp.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(118, 149, 177);
            this.btnNASLookUp.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(118, 149, 177);
            this.btnNASLookUp.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(229, 237, 245);
            this.btnNASLookUp.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnNASLookUp.Location = new System.Drawing.Point(180, 394);
            this.btnNASLookUp.Name = "btnNASLookUp";
            this.btnNASLookUp.Size = new System.Drawing.Size(75, 23);
            this.btnNASLookUp.TabIndex = 49;
            this.btnNASLookUp.Text = "查找";
            this.btnNASLookUp.UseVisualStyleBackColor = false;
            this.btnNASLookUp.Click += new System.EventHandler(this.btnNASLookUp_Click);
            // 
            // txtNASConsign
            // 
            this.txtNASConsign.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.txtNASConsign.Location = new System.Drawing.Point(68, 396);
            this.txtNASConsign.Name = "txtNASConsign";
            this.txtNASConsign.Size = new System.Drawing.Size(100, 21);
            this.txtNASConsign.TabIndex = 48;
            // 
            // label15
            // 
            this.label15.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(9, 399);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(53, 12);
            this.label15.TabIndex = 47;
            this.label15.Text = "托运方：";
            // 
            // panel5
            // 
            this.panel5.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.panel5.BackColor = System.Drawing.Color.LightGray;
            this.panel5.Controls.Add(this.lblZStar);
            this.panel5.Controls.Add(this.label18);
            this.panel5.Controls.Add(this.lblSumTitle);
            this.panel5.Controls.Add(this.lblNASCompanyName);
            this.panel5.Controls.Add(this.panel6);
            this.panel5.Location = new System.Drawing.Point(3, 3);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(843, 295);
            this.panel5.TabIndex = 40;
            // 
            // lblZStar
            // 
            this.lblZStar.AutoSize = true;
            this.lblZStar.Location = new System.Drawing.Point(74, 60);
            this.lblZStar.Name = "lblZStar";
            this.lblZStar.Size = new System.Drawing.Size(53, 12);
            this.lblZStar.TabIndex = 6;
            this.lblZStar.Text = "lblZStar";
            this.lblZStar.Visible = false;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(9, 60);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(65, 12);
            this.label18.TabIndex = 3;
            this.label18.Text = "起始网点：";
            this.label18.Visible = false;
            // 
            // lblSumTitle
            // 
            this.lblSumTitle.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom;
            this.lblSumTitle.AutoSize = true;
            this.lblSumTitle.Font = new System.Drawing.Font("宋体", 12F);
            this.lblSumTitle.Location = new System.Drawing.Point(361, 45);
            this.lblSumTitle.Name = "lblSumTitle";
            this.lblSumTitle.Size = new System.Drawing.Size(120, 16);
            this.lblSumTitle.TabIndex = 2;
            this.lblSumTitle.Text = "未收款回单汇总";
            // 
            // lblNASCompanyName
            // 
            this.lblNASCompanyName.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom;
            this.lblNASCompanyName.AutoSize = true;
            this.lblNASCompanyName.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold);
            this.lblNASCompanyName.Location = new System.Drawing.Point(383, 13);
            this.lblNASCompanyName.Name = "lblNASCompanyName";
            this.lblNASCompanyName.Size = new System.Drawing.Size(76, 16);
            this.lblNASCompanyName.TabIndex = 1;
            this.lblNASCompanyName.Text = "公司名称";
            // 
            // panel6
            // 
            this.panel6.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.panel6.Controls.Add(this.dgvSummarizing);
            this.panel6.Location = new System.Drawing.Point(0, 75);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(843, 220);
            this.panel6.TabIndex = 0;
            // 
            // dgvSummarizing
            // 
            this.dgvSummarizing.AllowUserToAddRows = false;
            this.dgvSummarizing.AllowUserToDeleteRows = false;
            this.dgvSummarizing.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.dgvSummarizing.BackgroundColor = System.Drawing.Color.White;
            this.dgvSummarizing.ColumHeaderForColor = System.Drawing.Color.Blue;
            this.dgvSummarizing.ColumnHeaderBackColor = System.Drawing.Color.FromArgb(207, 225, 233);
            this.dgvSummarizing.ColumnHeaderFont = new System.Drawing.Font("宋体", 10F);
            this.dgvSummarizing.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvSummarizing.GridColor = System.Drawing.Color.FromArgb(236, 233, 216);
            this.dgvSummarizing.Location = new System.Drawing.Point(1, 4);
            this.dgvSummarizing.Name = "dgvSummarizing";
            this.dgvSummarizing.RowHeadersVisible = false;
            this.dgvSummarizing.RowTemplate.Height = 23;
            this.dgvSummarizing.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvSummarizing.Size = new System.Drawing.Size(843, 220);
            this.dgvSummarizing.TabIndex = 0;
            this.dgvSummarizing.u_Amount = null;
            this.dgvSummarizing.u_CheckboxHeadNames = null;
            this.dgvSummarizing.u_CombinFont = new System.Drawing.Font("宋体", 9F);
            this.dgvSummarizing.u_GridColumnsStyleList = null;
            this.dgvSummarizing.u_LinkLabelHeadNames = null;
            this.dgvSummarizing.u_SpanFont = new System.Drawing.Font("宋体", 12F);
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "黑名单.png");
            this.imageList1.Images.SetKeyName(1, "回单列表.png");
            this.imageList1.Images.SetKeyName(2, "未收款回单.png");
            this.imageList1.Images.SetKeyName(3, "未收款回单汇总.png");
            // 
            // lbStipple
            // 
            this.lbStipple.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.lbStipple.AutoSize = true;
            this.lbStipple.BackColor = System.Drawing.SystemColors.MenuBar;
            this.lbStipple.Location = new System.Drawing.Point(701, 8);
            this.lbStipple.Name = "lbStipple";
            this.lbStipple.Size = new System.Drawing.Size(41, 12);
            this.lbStipple.TabIndex = 1;
            this.lbStipple.Text = "网点：";
            // 
            // cboStipple
            // 
            this.cboStipple.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.cboStipple.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboStipple.FormattingEnabled = true;
            this.cboStipple.Location = new System.Drawing.Point(745, 4);
            this.cboStipple.Name = "cboStipple";
            this.cboStipple.Size = new System.Drawing.Size(121, 20);
            this.cboStipple.TabIndex = 2;
            this.cboStipple.SelectedIndexChanged += new System.EventHandler(this.cboStipple_SelectedIndexChanged);
            // 
            // wdbwBackReceipttBill
            // 
            this.wdbwBackReceipttBill.Alpha = 150;
            this.wdbwBackReceipttBill.IsNesshadeLayer = true;
            this.wdbwBackReceipttBill.IsShowMessage = false;
            this.wdbwBackReceipttBill.MessageTip = null;
            this.wdbwBackReceipttBill.ShowControl = this;
            this.wdbwBackReceipttBill.WaitingDate = 0;
            // 
            // wdbwNoPaymentReceipt
            // 
            this.wdbwNoPaymentReceipt.Alpha = 150;
            this.wdbwNoPaymentReceipt.IsNesshadeLayer = true;
            this.wdbwNoPaymentReceipt.IsShowMessage = false;
            this.wdbwNoPaymentReceipt.MessageTip = null;
            this.wdbwNoPaymentReceipt.ShowControl = this.dgvNoPaymentReceipt;
            this.wdbwNoPaymentReceipt.WaitingDate = 0;
            this.wdbwNoPaymentReceipt.DoWork += new System.ComponentModel.DoWorkEventHandler(this.wdbwNoPaymentReceipt_DoWork);
            this.wdbwNoPaymentReceipt.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.wdbwNoPaymentReceipt_RunWorkerCompleted);
            // 
            // wdbShipper
            // 
            this.wdbShipper.Alpha = 150;
            this.wdbShipper.IsNesshadeLayer = true;
            this.wdbShipper.IsShowMessage = false;
            this.wdbShipper.MessageTip = null;
            this.wdbShipper.ShowControl = null;
            this.wdbShipper.WaitingDate = 0;
            // 
            // wdbLinkman
            // 
            this.wdbLinkman.Alpha = 150;
            this.wdbLinkman.IsNesshadeLayer = true;
            this.wdbLinkman.IsShowMessage = false;
            this.wdbLinkman.MessageTip = null;
            this.wdbLinkman.ShowControl = null;
            this.wdbLinkman.WaitingDate = 0;
            // 
            // wdbStart
            // 
            this.wdbStart.Alpha = 150;
            this.wdbStart.IsNesshadeLayer = true;
            this.wdbStart.IsShowMessage = false;
            this.wdbStart.MessageTip = null;
            this.wdbStart.ShowControl = null;
            this.wdbStart.WaitingDate = 0;
            // 
            // wdbEnd
            // 
            this.wdbEnd.Alpha = 150;
            this.wdbEnd.IsNesshadeLayer = true;
            this.wdbEnd.IsShowMessage = false;
            this.wdbEnd.MessageTip = null;
            this.wdbEnd.ShowControl = null;
            this.wdbEnd.WaitingDate = 0;
            // 
            // FrmBackReceipt
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(867, 482);
            this.Controls.Add(this.cboStipple);
            this.Controls.Add(this.lbStipple);
            this.Controls.Add(this.tab);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmBackReceipt";
            this.Text = "回单管理";
            this.Load += new System.EventHandler(this.FrmBackReceipt_Load);
            this.tab.ResumeLayout(false);
            this.tabBackReceipt.ResumeLayout(false);
            this.panel8.ResumeLayout(false);
            this.panel8.PerformLayout();
            this.panel7.ResumeLayout(false);
            this.panel7.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvReceipt)).EndInit();
            this.tabNoAcquire.ResumeLayout(false);
            this.tabNoAcquire.PerformLayout();
            this.panel9.ResumeLayout(false);
            this.panel9.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.panel10.ResumeLayout(false);
            this.panel10.PerformLayout();
            this.panel4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvNoPaymentReceipt)).EndInit();
            this.tabNoAcquireSum.ResumeLayout(false);
            this.tabNoAcquireSum.PerformLayout();
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            this.panel6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvSummarizing)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TabControl tab;
        private System.Windows.Forms.TabPage tabBackReceipt;
        private TaldaNia.LeasedLine.WinForm.UIBase.ButtonX btnBREmpty;
        private System.Windows.Forms.ComboBox cboReceiving;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox cboWayName;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cboReceiptType;
        private System.Windows.Forms.Label lable1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.TabPage tabNoAcquire;
        private System.Windows.Forms.TabPage tabNoAcquireSum;
        private System.Windows.Forms.Label lbStipple;
        private TaldaNia.LeasedLine.WinForm.UIBase.ButtonX btnBRPrint;
        private TaldaNia.LeasedLine.WinForm.UIBase.ButtonX btnBRExport;
        private TaldaNia.LeasedLine.WinForm.UIBase.ButtonX btnBRRenovate;
        private TaldaNia.LeasedLine.WinForm.UIBase.ButtonX btnBRAdvanced;
        private TaldaNia.LeasedLine.WinForm.UIBase.ButtonX btnBRLookUp;
        private System.Windows.Forms.TextBox txtWayCode;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label lblBRCompanyName;
        private System.Windows.Forms.ComboBox cboStipple;
        private TaldaNia.LeasedLine.WinForm.UIBase.ButtonX btnNAPrint;
        private TaldaNia.LeasedLine.WinForm.UIBase.ButtonX btnNAExport;
        private TaldaNia.LeasedLine.WinForm.UIBase.ButtonX btnNARenovate;
        private TaldaNia.LeasedLine.WinForm.UIBase.ButtonX btnNAAdvanced;
        private TaldaNia.LeasedLine.WinForm.UIBase.ButtonX btnNALookUp;
        private System.Windows.Forms.TextBox txtNAConsign;
        private System.Windows.Forms.Label label9;
        private TaldaNia.LeasedLine.WinForm.UIBase.ButtonX btnNAEmpty;
        private TaldaNia.LeasedLine.WinForm.UIBase.ButtonX btnNASearch;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label lblNoTitle;
        private System.Windows.Forms.Label lblNACompanyName;
        private System.Windows.Forms.Panel panel4;
        private TaldaNia.LeasedLine.WinForm.UIBase.ButtonX btnNASPrint;
        private TaldaNia.LeasedLine.WinForm.UIBase.ButtonX btnNASExport;
        private TaldaNia.LeasedLine.WinForm.UIBase.ButtonX btnNASRenovate;
        private TaldaNia.LeasedLine.WinForm.UIBase.ButtonX btnNASAdvanced;
        private TaldaNia.LeasedLine.WinForm.UIBase.ButtonX btnNASLookUp;
        private System.Windows.Forms.TextBox txtNASConsign;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label lblSumTitle;
        private System.Windows.Forms.Label lblNASCompanyName;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Panel panel7;
        private System.Windows.Forms.Panel panel8;
        private System.Windows.Forms.Panel panel9;
        private System.Windows.Forms.Panel panel10;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.Label label24;
        private TaldaNia.LeasedLine.WinForm.Controls.WD_DateTimeSeek wD_DateTimeBackReceipt;
        private TaldaNia.LeasedLine.WinForm.Controls.WD_DateTimeSeek wD_DtNoPaymentReceipt;
        private TaldaNia.LeasedLine.WinForm.Controls.WD_DateTimeSeek wD_dtSummarizing;
        private System.Windows.Forms.Label lblStar;
        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.Label lblWStar;
        private System.Windows.Forms.Label lblZStar;
        private TaldaNia.LeasedLine.WinForm.Controls.WD_DataGridView dgvReceipt;
        private TaldaNia.LeasedLine.WinForm.Controls.WDBackgroundWorker wdbwBackReceipttBill;
        private TaldaNia.LeasedLine.WinForm.Controls.WD_DataGridView dgvNoPaymentReceipt;
        private TaldaNia.LeasedLine.WinForm.Controls.WDBackgroundWorker wdbwNoPaymentReceipt;
        private TaldaNia.LeasedLine.WinForm.Controls.WD_DataGridView dgvSummarizing;
        private TaldaNia.LeasedLine.WinForm.Controls.WDBackgroundWorker wdbShipper;
        private TaldaNia.LeasedLine.WinForm.Controls.WDBackgroundWorker wdbLinkman;
        private TaldaNia.LeasedLine.WinForm.Controls.WDBackgroundWorker wdbStart;
        private TaldaNia.LeasedLine.WinForm.Controls.WDBackgroundWorker wdbEnd;
        private System.Windows.Forms.Label label4;
        private TaldaNia.LeasedLine.WinForm.Controls.WDComoboBox.WDComoboBox cboParentEndStation;
        private System.Windows.Forms.Label label7;
        private TaldaNia.LeasedLine.WinForm.Controls.WDComoboBox.WDComoboBox NocboParentEndStation;
        private System.Windows.Forms.ComboBox NocboReceiptType;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.ComboBox NocboWayName;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.ComboBox NocboReceiving;
        private TaldaNia.LeasedLine.WinForm.Controls.UnderLineTextBox lblSum;
        private TaldaNia.LeasedLine.WinForm.Controls.UnderLineTextBox lblCurrentlyMoney;
        private TaldaNia.LeasedLine.WinForm.Controls.UnderLineTextBox lblCurrently;
        private TaldaNia.LeasedLine.WinForm.Controls.UnderLineTextBox lblMoneySum;
        private System.Windows.Forms.Label lbname;
        private TaldaNia.LeasedLine.WinForm.UIBase.ButtonX btnBRSearch;
    }
}
