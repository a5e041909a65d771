namespace TaldaNia.LeasedLine.WinForm.BusinessManage
{
    partial class FrmWaybillList
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.btnAdd = new TaldaNia.LeasedLine.WinForm.UIBase.ButtonX();
            this.btnEdit = new TaldaNia.LeasedLine.WinForm.UIBase.ButtonX();
            this.btnRefresh = new TaldaNia.LeasedLine.WinForm.UIBase.ButtonX();
            this.btnAdvanced = new TaldaNia.LeasedLine.WinForm.UIBase.ButtonX();
            this.btnExport = new TaldaNia.LeasedLine.WinForm.UIBase.ButtonX();
            this.btnPrint = new TaldaNia.LeasedLine.WinForm.UIBase.ButtonX();
            this.btnFind = new TaldaNia.LeasedLine.WinForm.UIBase.ButtonX();
            this.btnSearch = new TaldaNia.LeasedLine.WinForm.UIBase.ButtonX();
            this.btnClearSearText = new TaldaNia.LeasedLine.WinForm.UIBase.ButtonX();
            this.btnUpload = new System.Windows.Forms.ToolStripMenuItem();
            this.btnInvalid = new System.Windows.Forms.ToolStripMenuItem();
            this.btnCopy = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmArrivalConfirmation = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmTransportReTime = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmTransportTakeTime = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmReceiptMailReTime = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmReceiptMailTakeTime = new System.Windows.Forms.ToolStripMenuItem();
            this.发送自提短信通知ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmWayBTransit = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmWayToGoods = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmWayToStation = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmBillOfLading = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmShipperHistory = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmVehicleMap = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.label10 = new System.Windows.Forms.Label();
            this.lblcurCount = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.lblCursumWeight = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.lblcursumSize = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.lblCursumAmount = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.lblCurAccounts = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.lblCurReceived = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.lblCurNotReceived = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.lblCurCareOfCharges = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.lblCurCopeKickback = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.lblCurNopaidKickback = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.lblStatisListCount = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.lblStatissumWeight = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.lblStatissumSize = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.lblStatissumAmount = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.lblStatisAccounts = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.lblStatisReceived = new System.Windows.Forms.Label();
            this.label26 = new System.Windows.Forms.Label();
            this.lblStatisNotReceived = new System.Windows.Forms.Label();
            this.label27 = new System.Windows.Forms.Label();
            this.lblStatisCareOfCharges = new System.Windows.Forms.Label();
            this.label28 = new System.Windows.Forms.Label();
            this.lblStatisCopeKickback = new System.Windows.Forms.Label();
            this.label29 = new System.Windows.Forms.Label();
            this.lblStatisNopaidKickback = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.DtsSearchTime = new TaldaNia.LeasedLine.WinForm.Controls.WD_DateTimeSeek();
            this.txtSN = new TaldaNia.LeasedLine.WinForm.Controls.TextBoxX();
            this.cbTheOld = new System.Windows.Forms.CheckBox();
            this.txtShipper = new TaldaNia.LeasedLine.WinForm.Controls.WD_DataTextBoxEx();
            this.txtReceiver = new TaldaNia.LeasedLine.WinForm.Controls.WD_DataTextBoxEx();
            this.cboParentStartStation = new TaldaNia.LeasedLine.WinForm.Controls.WDComoboBox.WDComoboBox();
            this.cboParentEndStation = new TaldaNia.LeasedLine.WinForm.Controls.WDComoboBox.WDComoboBox();
            this.IsUploadedComoboBox = new System.Windows.Forms.ComboBox();
            this.DgvConsignmentBills = new TaldaNia.LeasedLine.WinForm.Controls.WD_DataGridView();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.wdbRight = new TaldaNia.LeasedLine.WinForm.Controls.WDBackgroundWorker();
            this.wdbEdit = new TaldaNia.LeasedLine.WinForm.Controls.WDBackgroundWorker();
            this.wdbInvalid = new TaldaNia.LeasedLine.WinForm.Controls.WDBackgroundWorker();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DgvConsignmentBills)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.btnAdd);
            this.panel1.Controls.Add(this.btnEdit);
            this.panel1.Controls.Add(this.btnRefresh);
            this.panel1.Controls.Add(this.btnAdvanced);
            this.panel1.Controls.Add(this.btnExport);
            this.panel1.Controls.Add(this.btnPrint);
            this.panel1.Controls.Add(this.DtsSearchTime);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.txtSN);
            this.panel1.Controls.Add(this.cbTheOld);
            this.panel1.Controls.Add(this.btnFind);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.txtShipper);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.txtReceiver);
            this.panel1.Controls.Add(this.label4);
            this.panel1.Controls.Add(this.cboParentStartStation);
            this.panel1.Controls.Add(this.label5);
            this.panel1.Controls.Add(this.cboParentEndStation);
            this.panel1.Controls.Add(this.label6);
            this.panel1.Controls.Add(this.IsUploadedComoboBox);
            this.panel1.Controls.Add(this.btnSearch);
            this.panel1.Controls.Add(this.btnClearSearText);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1000, 64);
            this.panel1.TabIndex = 0;
            // 
            // btnAdd
            // 
            this.btnAdd.BackColor = System.Drawing.Color.FromArgb(214, 226, 237);
            this.btnAdd.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(118, 149, 177);
            this.btnAdd.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(118, 149, 177);
            this.btnAdd.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(229, 237, 245);
            this.btnAdd.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAdd.Location = new System.Drawing.Point(4, 5);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(75, 23);
            this.btnAdd.TabIndex = 0;
            this.btnAdd.Text = "新增(&A)";
            this.btnAdd.UseVisualStyleBackColor = false;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // btnEdit
            // 
            this.btnEdit.BackColor = System.Drawing.Color.FromArgb(214, 226, 237);
            this.btnEdit.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(118, 149, 177);
            this.btnEdit.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(118, 149, 177);
            this.btnEdit.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(229, 237, 245);
            this.btnEdit.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnEdit.Location = new System.Drawing.Point(82, 5);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new System.Drawing.Size(75, 23);
            this.btnEdit.TabIndex = 1;
            this.btnEdit.Text = "修改(&E)";
            this.btnEdit.UseVisualStyleBackColor = false;
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            // 
            // btnRefresh
            // 
            this.btnRefresh.BackColor = System.Drawing.Color.FromArgb(214, 226, 237);
            this.btnRefresh.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(118, 149, 177);
            this.btnRefresh.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(118, 149, 177);
            this.btnRefresh.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(229, 237, 245);
            this.btnRefresh.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnRefresh.Location = new System.Drawing.Point(160, 5);
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new System.Drawing.Size(75, 23);
            this.btnRefresh.TabIndex = 2;
            this.btnRefresh.Text = "刷新(&R)";
            this.btnRefresh.UseVisualStyleBackColor = false;
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            // 
            // btnAdvanced
            // 
            this.btnAdvanced.BackColor = System.Drawing.Color.FromArgb(214, 226, 237);
            this.btnAdvanced.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(118, 149, 177);
            this.btnAdvanced.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(118, 149, 177);
            this.btnAdvanced.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(229, 237, 245);
            this.btnAdvanced.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAdvanced.Location = new System.Drawing.Point(238, 5);
            this.btnAdvanced.Name = "btnAdvanced";
            this.btnAdvanced.Size = new System.Drawing.Size(75, 23);
            this.btnAdvanced.TabIndex = 3;
            this.btnAdvanced.Text = "高级查询";
            this.btnAdvanced.UseVisualStyleBackColor = false;
            this.btnAdvanced.Click += new System.EventHandler(this.btnAdvanced_Click);
            // 
            // btnExport
            // 
            this.btnExport.BackColor = System.Drawing.Color.FromArgb(214, 226, 237);
            this.btnExport.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(118, 149, 177);
            this.btnExport.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(118, 149, 177);
            this.btnExport.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(229, 237, 245);
            this.btnExport.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnExport.Location = new System.Drawing.Point(316, 5);
            this.btnExport.Name = "btnExport";
            this.btnExport.Size = new System.Drawing.Size(75, 23);
            this.btnExport.TabIndex = 4;
            this.btnExport.Text = "导出(&X)";
            this.btnExport.UseVisualStyleBackColor = false;
            this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
            // 
            // btnPrint
            // 
            this.btnPrint.BackColor = System.Drawing.Color.FromArgb(214, 226, 237);
            this.btnPrint.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(118, 149, 177);
            this.btnPrint.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(118, 149, 177);
            this.btnPrint.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(229, 237, 245);
            this.btnPrint.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPrint.Location = new System.Drawing.Point(394, 5);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(75, 23);
            this.btnPrint.TabIndex = 5;
            this.btnPrint.Text = "打印(&P)";
            this.btnPrint.UseVisualStyleBackColor = false;
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // DtsSearchTime
            // 
            this.DtsSearchTime.BackColor = System.Drawing.Color.Transparent;
            this.DtsSearchTime.ForeColor = System.Drawing.SystemColors.ControlText;
            this.DtsSearchTime.Location = new System.Drawing.Point(478, 1);
            this.DtsSearchTime.Name = "DtsSearchTime";
            this.DtsSearchTime.Size = new System.Drawing.Size(296, 30);
            this.DtsSearchTime.TabIndex = 6;
            this.DtsSearchTime.u_CurrentEState = TaldaNia.LeasedLine.WinForm.Controls.SeekState.Month;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(778, 10);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(65, 12);
            this.label1.TabIndex = 7;
            this.label1.Text = "托运单号：";
            // 
            // txtSN
            // 
            this.txtSN.DecimalsLenght = 0;
            this.txtSN.FocusHighlightColor = System.Drawing.Color.FromArgb(255, 255, 136);
            this.txtSN.HotColor = System.Drawing.Color.FromArgb(30, 95, 153);
            this.txtSN.Location = new System.Drawing.Point(840, 6);
            this.txtSN.Name = "txtSN";
            this.txtSN.NumericOnly = false;
            this.txtSN.Size = new System.Drawing.Size(110, 21);
            this.txtSN.TabIndex = 8;
            this.txtSN.WaterMarkColor = System.Drawing.Color.LightGray;
            this.txtSN.WaterMarkFont = null;
            this.txtSN.WaterMarkText = null;
            // 
            // cbTheOld
            // 
            this.cbTheOld.AutoSize = true;
            this.cbTheOld.Location = new System.Drawing.Point(954, 9);
            this.cbTheOld.Name = "cbTheOld";
            this.cbTheOld.Size = new System.Drawing.Size(72, 16);
            this.cbTheOld.TabIndex = 9;
            this.cbTheOld.Text = "历史运单";
            this.cbTheOld.UseVisualStyleBackColor = true;
            // 
            // btnFind
            // 
            this.btnFind.BackColor = System.Drawing.Color.FromArgb(214, 226, 237);
            this.btnFind.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(118, 149, 177);
            this.btnFind.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(118, 149, 177);
            this.btnFind.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(229, 237, 245);
            this.btnFind.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnFind.Location = new System.Drawing.Point(1030, 5);
            this.btnFind.Name = "btnFind";
            this.btnFind.Size = new System.Drawing.Size(59, 23);
            this.btnFind.TabIndex = 10;
            this.btnFind.Text = "查找";
            this.btnFind.UseVisualStyleBackColor = false;
            this.btnFind.Click += new System.EventHandler(this.btnFind_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(4, 41);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(53, 12);
            this.label2.TabIndex = 11;
            this.label2.Text = "托运方：";
            // 
            // txtShipper
            // 
            this.txtShipper.Location = new System.Drawing.Point(54, 37);
            this.txtShipper.Name = "txtShipper";
            this.txtShipper.Size = new System.Drawing.Size(110, 21);
            this.txtShipper.TabIndex = 12;
            this.txtShipper.u_isSpell = false;
            this.txtShipper.u_ListNameAndOrder = null;
            this.txtShipper.u_RelevanceName = "Name";
            this.txtShipper.u_ViewData = null;
            this.txtShipper.SelectDataEvent += new TaldaNia.LeasedLine.WinForm.Controls.WD_DataTextBoxEx.SelectDataEventHand(this.txtShipper_SelectDataEvent);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(170, 41);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(53, 12);
            this.label3.TabIndex = 13;
            this.label3.Text = "收货方：";
            // 
            // txtReceiver
            // 
            this.txtReceiver.Location = new System.Drawing.Point(220, 37);
            this.txtReceiver.Name = "txtReceiver";
            this.txtReceiver.Size = new System.Drawing.Size(110, 21);
            this.txtReceiver.TabIndex = 14;
            this.txtReceiver.u_isSpell = false;
            this.txtReceiver.u_ListNameAndOrder = null;
            this.txtReceiver.u_RelevanceName = "Name";
            this.txtReceiver.u_ViewData = null;
            this.txtReceiver.SelectDataEvent += new TaldaNia.LeasedLine.WinForm.Controls.WD_DataTextBoxEx.SelectDataEventHand(this.txtReceiver_SelectDataEvent);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(336, 41);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(41, 12);
            this.label4.TabIndex = 15;
            this.label4.Text = "发站：";
            // 
            // cboParentStartStation
            // 
            this.cboParentStartStation.BaseColor = System.Drawing.Color.LightSteelBlue;
            this.cboParentStartStation.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.cboParentStartStation.FormattingEnabled = true;
            this.cboParentStartStation.Location = new System.Drawing.Point(374, 37);
            this.cboParentStartStation.Name = "cboParentStartStation";
            this.cboParentStartStation.Size = new System.Drawing.Size(100, 20);
            this.cboParentStartStation.TabIndex = 16;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(480, 41);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(41, 12);
            this.label5.TabIndex = 17;
            this.label5.Text = "到站：";
            // 
            // cboParentEndStation
            // 
            this.cboParentEndStation.BaseColor = System.Drawing.Color.LightSteelBlue;
            this.cboParentEndStation.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.cboParentEndStation.FormattingEnabled = true;
            this.cboParentEndStation.Location = new System.Drawing.Point(518, 37);
            this.cboParentEndStation.Name = "cboParentEndStation";
            this.cboParentEndStation.Size = new System.Drawing.Size(100, 20);
            this.cboParentEndStation.TabIndex = 18;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(624, 41);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(41, 12);
            this.label6.TabIndex = 19;
            this.label6.Text = "转入：";
            // 
            // IsUploadedComoboBox
            // 
            this.IsUploadedComoboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.IsUploadedComoboBox.FormattingEnabled = true;
            this.IsUploadedComoboBox.Items.AddRange(new object[] {
            "",
            "是",
            "否"});
            this.IsUploadedComoboBox.Location = new System.Drawing.Point(662, 37);
            this.IsUploadedComoboBox.Name = "IsUploadedComoboBox";
            this.IsUploadedComoboBox.Size = new System.Drawing.Size(50, 20);
            this.IsUploadedComoboBox.TabIndex = 20;
            // 
            // btnSearch
            // 
            this.btnSearch.BackColor = System.Drawing.Color.FromArgb(214, 226, 237);
            this.btnSearch.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(118, 149, 177);
            this.btnSearch.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(118, 149, 177);
            this.btnSearch.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(229, 237, 245);
            this.btnSearch.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSearch.Location = new System.Drawing.Point(718, 35);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(59, 23);
            this.btnSearch.TabIndex = 21;
            this.btnSearch.Text = "筛选(&S)";
            this.btnSearch.UseVisualStyleBackColor = false;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // btnClearSearText
            // 
            this.btnClearSearText.BackColor = System.Drawing.Color.FromArgb(214, 226, 237);
            this.btnClearSearText.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(118, 149, 177);
            this.btnClearSearText.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(118, 149, 177);
            this.btnClearSearText.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(229, 237, 245);
            this.btnClearSearText.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnClearSearText.Location = new System.Drawing.Point(780, 35);
            this.btnClearSearText.Name = "btnClearSearText";
            this.btnClearSearText.Size = new System.Drawing.Size(59, 23);
            this.btnClearSearText.TabIndex = 22;
            this.btnClearSearText.Text = "清空";
            this.btnClearSearText.UseVisualStyleBackColor = false;
            this.btnClearSearText.Click += new System.EventHandler(this.btnClearSearText_Click);
            // 
            // DgvConsignmentBills
            // 
            this.DgvConsignmentBills.AllowUserToAddRows = false;
            this.DgvConsignmentBills.BackgroundColor = System.Drawing.Color.White;
            this.DgvConsignmentBills.ColumHeaderForColor = System.Drawing.Color.Blue;
            this.DgvConsignmentBills.ColumnHeaderBackColor = System.Drawing.Color.FromArgb(207, 225, 233);
            this.DgvConsignmentBills.ColumnHeaderFont = new System.Drawing.Font("宋体", 10F);
            this.DgvConsignmentBills.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DgvConsignmentBills.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DgvConsignmentBills.GridColor = System.Drawing.Color.FromArgb(236, 233, 216);
            this.DgvConsignmentBills.Location = new System.Drawing.Point(0, 64);
            this.DgvConsignmentBills.Name = "DgvConsignmentBills";
            this.DgvConsignmentBills.ReadOnly = true;
            this.DgvConsignmentBills.RowHeadersVisible = false;
            this.DgvConsignmentBills.RowTemplate.Height = 23;
            this.DgvConsignmentBills.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.DgvConsignmentBills.Size = new System.Drawing.Size(1000, 484);
            this.DgvConsignmentBills.TabIndex = 1;
            this.DgvConsignmentBills.u_Amount = null;
            this.DgvConsignmentBills.u_CheckboxHeadNames = null;
            this.DgvConsignmentBills.u_CombinFont = new System.Drawing.Font("宋体", 9F);
            this.DgvConsignmentBills.u_GridColumnsStyleList = null;
            this.DgvConsignmentBills.u_LinkLabelHeadNames = null;
            this.DgvConsignmentBills.u_SpanFont = new System.Drawing.Font("宋体", 12F);
            this.DgvConsignmentBills.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DgvConsignmentBills_CellContentClick);
            this.DgvConsignmentBills.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DgvConsignmentBills_CellDoubleClick);
            this.DgvConsignmentBills.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.DgvConsignmentBills_CellFormatting);
            this.DgvConsignmentBills.CellMouseDown += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.DgvConsignmentBills_CellMouseDown);
            this.DgvConsignmentBills.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.DgvConsignmentBills_DataBindingComplete);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.label10);
            this.panel2.Controls.Add(this.label11);
            this.panel2.Controls.Add(this.label12);
            this.panel2.Controls.Add(this.label13);
            this.panel2.Controls.Add(this.label14);
            this.panel2.Controls.Add(this.label15);
            this.panel2.Controls.Add(this.label16);
            this.panel2.Controls.Add(this.label17);
            this.panel2.Controls.Add(this.label18);
            this.panel2.Controls.Add(this.label19);
            this.panel2.Controls.Add(this.label20);
            this.panel2.Controls.Add(this.label21);
            this.panel2.Controls.Add(this.label22);
            this.panel2.Controls.Add(this.label23);
            this.panel2.Controls.Add(this.label24);
            this.panel2.Controls.Add(this.label25);
            this.panel2.Controls.Add(this.label26);
            this.panel2.Controls.Add(this.label27);
            this.panel2.Controls.Add(this.label28);
            this.panel2.Controls.Add(this.label29);
            this.panel2.Controls.Add(this.lblcurCount);
            this.panel2.Controls.Add(this.lblCursumWeight);
            this.panel2.Controls.Add(this.lblcursumSize);
            this.panel2.Controls.Add(this.lblCursumAmount);
            this.panel2.Controls.Add(this.lblCurAccounts);
            this.panel2.Controls.Add(this.lblCurReceived);
            this.panel2.Controls.Add(this.lblCurNotReceived);
            this.panel2.Controls.Add(this.lblCurCareOfCharges);
            this.panel2.Controls.Add(this.lblCurCopeKickback);
            this.panel2.Controls.Add(this.lblCurNopaidKickback);
            this.panel2.Controls.Add(this.lblStatisListCount);
            this.panel2.Controls.Add(this.lblStatissumWeight);
            this.panel2.Controls.Add(this.lblStatissumSize);
            this.panel2.Controls.Add(this.lblStatissumAmount);
            this.panel2.Controls.Add(this.lblStatisAccounts);
            this.panel2.Controls.Add(this.lblStatisReceived);
            this.panel2.Controls.Add(this.lblStatisNotReceived);
            this.panel2.Controls.Add(this.lblStatisCareOfCharges);
            this.panel2.Controls.Add(this.lblStatisCopeKickback);
            this.panel2.Controls.Add(this.lblStatisNopaidKickback);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel2.Location = new System.Drawing.Point(0, 548);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(1000, 52);
            this.panel2.TabIndex = 2;
            this.panel2.Paint += new System.Windows.Forms.PaintEventHandler(this.panel2_Paint);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold);
            this.label10.Location = new System.Drawing.Point(4, 8);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(113, 12);
            this.label10.TabIndex = 0;
            this.label10.Text = "本次查询  票数：";
            // 
            // lblcurCount
            // 
            this.lblcurCount.ForeColor = System.Drawing.Color.Blue;
            this.lblcurCount.Location = new System.Drawing.Point(122, 8);
            this.lblcurCount.Name = "lblcurCount";
            this.lblcurCount.Size = new System.Drawing.Size(56, 12);
            this.lblcurCount.TabIndex = 1;
            this.lblcurCount.Text = "0";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(180, 8);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(41, 12);
            this.label11.TabIndex = 2;
            this.label11.Text = "重量：";
            // 
            // lblCursumWeight
            // 
            this.lblCursumWeight.ForeColor = System.Drawing.Color.Blue;
            this.lblCursumWeight.Location = new System.Drawing.Point(216, 8);
            this.lblCursumWeight.Name = "lblCursumWeight";
            this.lblCursumWeight.Size = new System.Drawing.Size(56, 12);
            this.lblCursumWeight.TabIndex = 3;
            this.lblCursumWeight.Text = "0";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(274, 8);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(41, 12);
            this.label12.TabIndex = 4;
            this.label12.Text = "体积：";
            // 
            // lblcursumSize
            // 
            this.lblcursumSize.ForeColor = System.Drawing.Color.Blue;
            this.lblcursumSize.Location = new System.Drawing.Point(310, 8);
            this.lblcursumSize.Name = "lblcursumSize";
            this.lblcursumSize.Size = new System.Drawing.Size(56, 12);
            this.lblcursumSize.TabIndex = 5;
            this.lblcursumSize.Text = "0";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(368, 8);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(41, 12);
            this.label13.TabIndex = 6;
            this.label13.Text = "件数：";
            // 
            // lblCursumAmount
            // 
            this.lblCursumAmount.ForeColor = System.Drawing.Color.Blue;
            this.lblCursumAmount.Location = new System.Drawing.Point(404, 8);
            this.lblCursumAmount.Name = "lblCursumAmount";
            this.lblCursumAmount.Size = new System.Drawing.Size(56, 12);
            this.lblCursumAmount.TabIndex = 7;
            this.lblCursumAmount.Text = "0";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(462, 8);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(65, 12);
            this.label14.TabIndex = 8;
            this.label14.Text = "运费合计：";
            // 
            // lblCurAccounts
            // 
            this.lblCurAccounts.ForeColor = System.Drawing.Color.Blue;
            this.lblCurAccounts.Location = new System.Drawing.Point(522, 8);
            this.lblCurAccounts.Name = "lblCurAccounts";
            this.lblCurAccounts.Size = new System.Drawing.Size(56, 12);
            this.lblCurAccounts.TabIndex = 9;
            this.lblCurAccounts.Text = "0";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(580, 8);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(41, 12);
            this.label15.TabIndex = 10;
            this.label15.Text = "已收：";
            // 
            // lblCurReceived
            // 
            this.lblCurReceived.ForeColor = System.Drawing.Color.Blue;
            this.lblCurReceived.Location = new System.Drawing.Point(616, 8);
            this.lblCurReceived.Name = "lblCurReceived";
            this.lblCurReceived.Size = new System.Drawing.Size(56, 12);
            this.lblCurReceived.TabIndex = 11;
            this.lblCurReceived.Text = "0";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(674, 8);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(41, 12);
            this.label16.TabIndex = 12;
            this.label16.Text = "未收：";
            // 
            // lblCurNotReceived
            // 
            this.lblCurNotReceived.ForeColor = System.Drawing.Color.Blue;
            this.lblCurNotReceived.Location = new System.Drawing.Point(710, 8);
            this.lblCurNotReceived.Name = "lblCurNotReceived";
            this.lblCurNotReceived.Size = new System.Drawing.Size(56, 12);
            this.lblCurNotReceived.TabIndex = 13;
            this.lblCurNotReceived.Text = "0";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(768, 8);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(65, 12);
            this.label17.TabIndex = 14;
            this.label17.Text = "代收货款：";
            // 
            // lblCurCareOfCharges
            // 
            this.lblCurCareOfCharges.ForeColor = System.Drawing.Color.Blue;
            this.lblCurCareOfCharges.Location = new System.Drawing.Point(828, 8);
            this.lblCurCareOfCharges.Name = "lblCurCareOfCharges";
            this.lblCurCareOfCharges.Size = new System.Drawing.Size(56, 12);
            this.lblCurCareOfCharges.TabIndex = 15;
            this.lblCurCareOfCharges.Text = "0";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(886, 8);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(65, 12);
            this.label18.TabIndex = 16;
            this.label18.Text = "应付回扣：";
            // 
            // lblCurCopeKickback
            // 
            this.lblCurCopeKickback.ForeColor = System.Drawing.Color.Blue;
            this.lblCurCopeKickback.Location = new System.Drawing.Point(946, 8);
            this.lblCurCopeKickback.Name = "lblCurCopeKickback";
            this.lblCurCopeKickback.Size = new System.Drawing.Size(56, 12);
            this.lblCurCopeKickback.TabIndex = 17;
            this.lblCurCopeKickback.Text = "0";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(1004, 8);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(65, 12);
            this.label19.TabIndex = 18;
            this.label19.Text = "未付回扣：";
            // 
            // lblCurNopaidKickback
            // 
            this.lblCurNopaidKickback.ForeColor = System.Drawing.Color.Blue;
            this.lblCurNopaidKickback.Location = new System.Drawing.Point(1064, 8);
            this.lblCurNopaidKickback.Name = "lblCurNopaidKickback";
            this.lblCurNopaidKickback.Size = new System.Drawing.Size(56, 12);
            this.lblCurNopaidKickback.TabIndex = 19;
            this.lblCurNopaidKickback.Text = "0";
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold);
            this.label20.Location = new System.Drawing.Point(4, 30);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(113, 12);
            this.label20.TabIndex = 20;
            this.label20.Text = "在途统计  票数：";
            // 
            // lblStatisListCount
            // 
            this.lblStatisListCount.ForeColor = System.Drawing.Color.Blue;
            this.lblStatisListCount.Location = new System.Drawing.Point(122, 30);
            this.lblStatisListCount.Name = "lblStatisListCount";
            this.lblStatisListCount.Size = new System.Drawing.Size(56, 12);
            this.lblStatisListCount.TabIndex = 21;
            this.lblStatisListCount.Text = "0";
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(180, 30);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(41, 12);
            this.label21.TabIndex = 22;
            this.label21.Text = "重量：";
            // 
            // lblStatissumWeight
            // 
            this.lblStatissumWeight.ForeColor = System.Drawing.Color.Blue;
            this.lblStatissumWeight.Location = new System.Drawing.Point(216, 30);
            this.lblStatissumWeight.Name = "lblStatissumWeight";
            this.lblStatissumWeight.Size = new System.Drawing.Size(56, 12);
            this.lblStatissumWeight.TabIndex = 23;
            this.lblStatissumWeight.Text = "0";
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(274, 30);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(41, 12);
            this.label22.TabIndex = 24;
            this.label22.Text = "体积：";
            // 
            // lblStatissumSize
            // 
            this.lblStatissumSize.ForeColor = System.Drawing.Color.Blue;
            this.lblStatissumSize.Location = new System.Drawing.Point(310, 30);
            this.lblStatissumSize.Name = "lblStatissumSize";
            this.lblStatissumSize.Size = new System.Drawing.Size(56, 12);
            this.lblStatissumSize.TabIndex = 25;
            this.lblStatissumSize.Text = "0";
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(368, 30);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(41, 12);
            this.label23.TabIndex = 26;
            this.label23.Text = "件数：";
            // 
            // lblStatissumAmount
            // 
            this.lblStatissumAmount.ForeColor = System.Drawing.Color.Blue;
            this.lblStatissumAmount.Location = new System.Drawing.Point(404, 30);
            this.lblStatissumAmount.Name = "lblStatissumAmount";
            this.lblStatissumAmount.Size = new System.Drawing.Size(56, 12);
            this.lblStatissumAmount.TabIndex = 27;
            this.lblStatissumAmount.Text = "0";
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(462, 30);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(65, 12);
            this.label24.TabIndex = 28;
            this.label24.Text = "运费合计：";
            // 
            // lblStatisAccounts
            // 
            this.lblStatisAccounts.ForeColor = System.Drawing.Color.Blue;
            this.lblStatisAccounts.Location = new System.Drawing.Point(522, 30);
            this.lblStatisAccounts.Name = "lblStatisAccounts";
            this.lblStatisAccounts.Size = new System.Drawing.Size(56, 12);
            this.lblStatisAccounts.TabIndex = 29;
            this.lblStatisAccounts.Text = "0";
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(580, 30);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(41, 12);
            this.label25.TabIndex = 30;
            this.label25.Text = "已收：";
            // 
            // lblStatisReceived
            // 
            this.lblStatisReceived.ForeColor = System.Drawing.Color.Blue;
            this.lblStatisReceived.Location = new System.Drawing.Point(616, 30);
            this.lblStatisReceived.Name = "lblStatisReceived";
            this.lblStatisReceived.Size = new System.Drawing.Size(56, 12);
            this.lblStatisReceived.TabIndex = 31;
            this.lblStatisReceived.Text = "0";
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(674, 30);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(41, 12);
            this.label26.TabIndex = 32;
            this.label26.Text = "未收：";
            // 
            // lblStatisNotReceived
            // 
            this.lblStatisNotReceived.ForeColor = System.Drawing.Color.Blue;
            this.lblStatisNotReceived.Location = new System.Drawing.Point(710, 30);
            this.lblStatisNotReceived.Name = "lblStatisNotReceived";
            this.lblStatisNotReceived.Size = new System.Drawing.Size(56, 12);
            this.lblStatisNotReceived.TabIndex = 33;
            this.lblStatisNotReceived.Text = "0";
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(768, 30);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(65, 12);
            this.label27.TabIndex = 34;
            this.label27.Text = "代收货款：";
            // 
            // lblStatisCareOfCharges
            // 
            this.lblStatisCareOfCharges.ForeColor = System.Drawing.Color.Blue;
            this.lblStatisCareOfCharges.Location = new System.Drawing.Point(828, 30);
            this.lblStatisCareOfCharges.Name = "lblStatisCareOfCharges";
            this.lblStatisCareOfCharges.Size = new System.Drawing.Size(56, 12);
            this.lblStatisCareOfCharges.TabIndex = 35;
            this.lblStatisCareOfCharges.Text = "0";
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(886, 30);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(65, 12);
            this.label28.TabIndex = 36;
            this.label28.Text = "应付回扣：";
            // 
            // lblStatisCopeKickback
            // 
            this.lblStatisCopeKickback.ForeColor = System.Drawing.Color.Blue;
            this.lblStatisCopeKickback.Location = new System.Drawing.Point(946, 30);
            this.lblStatisCopeKickback.Name = "lblStatisCopeKickback";
            this.lblStatisCopeKickback.Size = new System.Drawing.Size(56, 12);
            this.lblStatisCopeKickback.TabIndex = 37;
            this.lblStatisCopeKickback.Text = "0";
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Location = new System.Drawing.Point(1004, 30);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(65, 12);
            this.label29.TabIndex = 38;
            this.label29.Text = "未付回扣：";
            // 
            // lblStatisNopaidKickback
            // 
            this.lblStatisNopaidKickback.ForeColor = System.Drawing.Color.Blue;
            this.lblStatisNopaidKickback.Location = new System.Drawing.Point(1064, 30);
            this.lblStatisNopaidKickback.Name = "lblStatisNopaidKickback";
            this.lblStatisNopaidKickback.Size = new System.Drawing.Size(56, 12);
            this.lblStatisNopaidKickback.TabIndex = 39;
            this.lblStatisNopaidKickback.Text = "0";
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnUpload,
            this.btnInvalid,
            this.btnCopy,
            this.toolStripSeparator1,
            this.tsmArrivalConfirmation,
            this.tsmTransportReTime,
            this.tsmTransportTakeTime,
            this.tsmReceiptMailReTime,
            this.tsmReceiptMailTakeTime,
            this.toolStripSeparator2,
            this.发送自提短信通知ToolStripMenuItem,
            this.tsmWayBTransit,
            this.tsmWayToGoods,
            this.tsmWayToStation,
            this.tsmBillOfLading,
            this.tsmShipperHistory,
            this.tsmVehicleMap});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(173, 368);
            this.contextMenuStrip1.Opened += new System.EventHandler(this.contextMenuStrip1_Opened);
            // 
            // btnUpload
            // 
            this.btnUpload.Name = "btnUpload";
            this.btnUpload.Size = new System.Drawing.Size(172, 22);
            this.btnUpload.Text = "上传运单";
            this.btnUpload.Click += new System.EventHandler(this.btnUpload_Click);
            // 
            // btnInvalid
            // 
            this.btnInvalid.Name = "btnInvalid";
            this.btnInvalid.Size = new System.Drawing.Size(172, 22);
            this.btnInvalid.Text = "作废运单";
            this.btnInvalid.Click += new System.EventHandler(this.btnInvalid_Click);
            // 
            // btnCopy
            // 
            this.btnCopy.Name = "btnCopy";
            this.btnCopy.Size = new System.Drawing.Size(172, 22);
            this.btnCopy.Text = "复制运单";
            this.btnCopy.Click += new System.EventHandler(this.btnCopy_Click);
            // 
            // tsmArrivalConfirmation
            // 
            this.tsmArrivalConfirmation.Name = "tsmArrivalConfirmation";
            this.tsmArrivalConfirmation.Size = new System.Drawing.Size(172, 22);
            this.tsmArrivalConfirmation.Text = "到货确认";
            this.tsmArrivalConfirmation.Click += new System.EventHandler(this.tsmArrivalConfirmation_Click);
            // 
            // tsmTransportReTime
            // 
            this.tsmTransportReTime.Name = "tsmTransportReTime";
            this.tsmTransportReTime.Size = new System.Drawing.Size(172, 22);
            this.tsmTransportReTime.Text = "回单到站日期核销";
            this.tsmTransportReTime.Click += new System.EventHandler(this.tsmTransportReTime_Click);
            // 
            // tsmTransportTakeTime
            // 
            this.tsmTransportTakeTime.Name = "tsmTransportTakeTime";
            this.tsmTransportTakeTime.Size = new System.Drawing.Size(172, 22);
            this.tsmTransportTakeTime.Text = "回单返回日期核销";
            this.tsmTransportTakeTime.Click += new System.EventHandler(this.tsmTransportTakeTime_Click);
            // 
            // tsmReceiptMailReTime
            // 
            this.tsmReceiptMailReTime.Name = "tsmReceiptMailReTime";
            this.tsmReceiptMailReTime.Size = new System.Drawing.Size(172, 22);
            this.tsmReceiptMailReTime.Text = "收到回单日期核销";
            this.tsmReceiptMailReTime.Click += new System.EventHandler(this.tsmReceiptMailReTime_Click);
            // 
            // tsmReceiptMailTakeTime
            // 
            this.tsmReceiptMailTakeTime.Name = "tsmReceiptMailTakeTime";
            this.tsmReceiptMailTakeTime.Size = new System.Drawing.Size(172, 22);
            this.tsmReceiptMailTakeTime.Text = "客户取走日期核销";
            this.tsmReceiptMailTakeTime.Click += new System.EventHandler(this.tsmReceiptMailTakeTime_Click);
            // 
            // 发送自提短信通知ToolStripMenuItem
            // 
            this.发送自提短信通知ToolStripMenuItem.Name = "发送自提短信通知ToolStripMenuItem";
            this.发送自提短信通知ToolStripMenuItem.Size = new System.Drawing.Size(172, 22);
            this.发送自提短信通知ToolStripMenuItem.Text = "发送自提短信通知";
            this.发送自提短信通知ToolStripMenuItem.Click += new System.EventHandler(this.发送自提短信通知ToolStripMenuItem_Click);
            // 
            // tsmWayBTransit
            // 
            this.tsmWayBTransit.Name = "tsmWayBTransit";
            this.tsmWayBTransit.Size = new System.Drawing.Size(172, 22);
            this.tsmWayBTransit.Text = "发送发车短信";
            this.tsmWayBTransit.Click += new System.EventHandler(this.tsmWayBTransit_Click);
            // 
            // tsmWayToGoods
            // 
            this.tsmWayToGoods.Name = "tsmWayToGoods";
            this.tsmWayToGoods.Size = new System.Drawing.Size(172, 22);
            this.tsmWayToGoods.Text = "发送到货短信";
            this.tsmWayToGoods.Click += new System.EventHandler(this.tsmWayToGoods_Click);
            // 
            // tsmWayToStation
            // 
            this.tsmWayToStation.Name = "tsmWayToStation";
            this.tsmWayToStation.Size = new System.Drawing.Size(172, 22);
            this.tsmWayToStation.Text = "发送到站短信";
            this.tsmWayToStation.Click += new System.EventHandler(this.tsmWayToStation_Click);
            // 
            // tsmBillOfLading
            // 
            this.tsmBillOfLading.Name = "tsmBillOfLading";
            this.tsmBillOfLading.Size = new System.Drawing.Size(172, 22);
            this.tsmBillOfLading.Text = "提货单录入";
            this.tsmBillOfLading.Click += new System.EventHandler(this.tsmBillOfLading_Click);
            // 
            // tsmShipperHistory
            // 
            this.tsmShipperHistory.Name = "tsmShipperHistory";
            this.tsmShipperHistory.Size = new System.Drawing.Size(172, 22);
            this.tsmShipperHistory.Text = "托运方历史运单";
            this.tsmShipperHistory.Click += new System.EventHandler(this.tsmShipperHistory_Click);
            // 
            // tsmVehicleMap
            // 
            this.tsmVehicleMap.Name = "tsmVehicleMap";
            this.tsmVehicleMap.Size = new System.Drawing.Size(172, 22);
            this.tsmVehicleMap.Text = "查看车辆地图";
            this.tsmVehicleMap.Click += new System.EventHandler(this.tsmVehicleMap_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(169, 6);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(169, 6);
            // 
            // wdbRight
            // 
            this.wdbRight.Alpha = 150;
            this.wdbRight.IsNesshadeLayer = false;
            this.wdbRight.IsShowMessage = false;
            this.wdbRight.MessageTip = null;
            this.wdbRight.ShowControl = this.DgvConsignmentBills;
            this.wdbRight.WaitingDate = 0;
            this.wdbRight.DoWork += new System.ComponentModel.DoWorkEventHandler(this.wdbRight_DoWork);
            this.wdbRight.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.wdbRight_RunWorkerCompleted);
            // 
            // wdbEdit
            // 
            this.wdbEdit.Alpha = 150;
            this.wdbEdit.IsNesshadeLayer = false;
            this.wdbEdit.IsShowMessage = false;
            this.wdbEdit.MessageTip = null;
            this.wdbEdit.ShowControl = this.DgvConsignmentBills;
            this.wdbEdit.WaitingDate = 0;
            this.wdbEdit.DoWork += new System.ComponentModel.DoWorkEventHandler(this.wdbOpertions_DoWork);
            this.wdbEdit.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.wdbOpertions_RunWorkerCompleted);
            // 
            // wdbInvalid
            // 
            this.wdbInvalid.Alpha = 150;
            this.wdbInvalid.IsNesshadeLayer = false;
            this.wdbInvalid.IsShowMessage = false;
            this.wdbInvalid.MessageTip = null;
            this.wdbInvalid.ShowControl = this.DgvConsignmentBills;
            this.wdbInvalid.WaitingDate = 0;
            this.wdbInvalid.DoWork += new System.ComponentModel.DoWorkEventHandler(this.wdbInvalid_DoWork);
            this.wdbInvalid.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.wdbInvalid_RunWorkerCompleted);
            // 
            // FrmWaybillList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1000, 600);
            this.Controls.Add(this.DgvConsignmentBills);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Name = "FrmWaybillList";
            this.Text = "托运单简洁列表";
            this.Load += new System.EventHandler(this.FrmWaybillList_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DgvConsignmentBills)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private TaldaNia.LeasedLine.WinForm.UIBase.ButtonX btnAdd;
        private TaldaNia.LeasedLine.WinForm.UIBase.ButtonX btnEdit;
        private TaldaNia.LeasedLine.WinForm.UIBase.ButtonX btnRefresh;
        private TaldaNia.LeasedLine.WinForm.UIBase.ButtonX btnAdvanced;
        private TaldaNia.LeasedLine.WinForm.UIBase.ButtonX btnExport;
        private TaldaNia.LeasedLine.WinForm.UIBase.ButtonX btnPrint;
        private TaldaNia.LeasedLine.WinForm.UIBase.ButtonX btnFind;
        private TaldaNia.LeasedLine.WinForm.UIBase.ButtonX btnSearch;
        private TaldaNia.LeasedLine.WinForm.UIBase.ButtonX btnClearSearText;
        private System.Windows.Forms.ToolStripMenuItem btnUpload;
        private System.Windows.Forms.ToolStripMenuItem btnInvalid;
        private System.Windows.Forms.ToolStripMenuItem btnCopy;
        private System.Windows.Forms.ToolStripMenuItem tsmArrivalConfirmation;
        private System.Windows.Forms.ToolStripMenuItem tsmTransportReTime;
        private System.Windows.Forms.ToolStripMenuItem tsmTransportTakeTime;
        private System.Windows.Forms.ToolStripMenuItem tsmReceiptMailReTime;
        private System.Windows.Forms.ToolStripMenuItem tsmReceiptMailTakeTime;
        private System.Windows.Forms.ToolStripMenuItem 发送自提短信通知ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem tsmWayBTransit;
        private System.Windows.Forms.ToolStripMenuItem tsmWayToGoods;
        private System.Windows.Forms.ToolStripMenuItem tsmWayToStation;
        private System.Windows.Forms.ToolStripMenuItem tsmBillOfLading;
        private System.Windows.Forms.ToolStripMenuItem tsmShipperHistory;
        private System.Windows.Forms.ToolStripMenuItem tsmVehicleMap;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label lblcurCount;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label lblCursumWeight;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label lblcursumSize;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label lblCursumAmount;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label lblCurAccounts;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label lblCurReceived;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label lblCurNotReceived;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label lblCurCareOfCharges;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label lblCurCopeKickback;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label lblCurNopaidKickback;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label lblStatisListCount;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label lblStatissumWeight;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label lblStatissumSize;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Label lblStatissumAmount;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Label lblStatisAccounts;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.Label lblStatisReceived;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.Label lblStatisNotReceived;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.Label lblStatisCareOfCharges;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.Label lblStatisCopeKickback;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.Label lblStatisNopaidKickback;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
        private TaldaNia.LeasedLine.WinForm.Controls.WD_DateTimeSeek DtsSearchTime;
        private TaldaNia.LeasedLine.WinForm.Controls.TextBoxX txtSN;
        private System.Windows.Forms.CheckBox cbTheOld;
        private TaldaNia.LeasedLine.WinForm.Controls.WD_DataTextBoxEx txtShipper;
        private TaldaNia.LeasedLine.WinForm.Controls.WD_DataTextBoxEx txtReceiver;
        private TaldaNia.LeasedLine.WinForm.Controls.WDComoboBox.WDComoboBox cboParentStartStation;
        private TaldaNia.LeasedLine.WinForm.Controls.WDComoboBox.WDComoboBox cboParentEndStation;
        private System.Windows.Forms.ComboBox IsUploadedComoboBox;
        private TaldaNia.LeasedLine.WinForm.Controls.WD_DataGridView DgvConsignmentBills;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private TaldaNia.LeasedLine.WinForm.Controls.WDBackgroundWorker wdbRight;
        private TaldaNia.LeasedLine.WinForm.Controls.WDBackgroundWorker wdbEdit;
        private TaldaNia.LeasedLine.WinForm.Controls.WDBackgroundWorker wdbInvalid;
    }
}
