namespace TaldaNia.LeasedLine.WinForm.BusinessManage
{
    partial class FrmStowageManage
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmStowageManage));
            TaldaNia.LeasedLine.WinForm.Controls.Validation.Validators.RequiredValidator requiredValidator1 = new TaldaNia.LeasedLine.WinForm.Controls.Validation.Validators.RequiredValidator();
            this.tbStowageNumber = new System.Windows.Forms.TextBox();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.tabStowageManage = new System.Windows.Forms.TabControl();
            this.tabStowageList = new System.Windows.Forms.TabPage();
            this.panel1 = new System.Windows.Forms.Panel();
            this.wDtxtPlateNumber = new TaldaNia.LeasedLine.WinForm.Controls.WD_DataTextBoxEx();
            this.wDtxtDriver = new TaldaNia.LeasedLine.WinForm.Controls.WD_DataTextBoxEx();
            this.btnEmpty = new TaldaNia.LeasedLine.WinForm.UIBase.ButtonX();
            this.label3 = new System.Windows.Forms.Label();
            this.btnSearch = new TaldaNia.LeasedLine.WinForm.UIBase.ButtonX();
            this.cboArrivePoint = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.cboBeginPoint = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.wDdtsStowageManage = new TaldaNia.LeasedLine.WinForm.Controls.WD_DateTimeSeek();
            this.btnRefurbish = new TaldaNia.LeasedLine.WinForm.UIBase.ButtonX();
            this.btnAdd = new TaldaNia.LeasedLine.WinForm.UIBase.ButtonX();
            this.btnEdit = new TaldaNia.LeasedLine.WinForm.UIBase.ButtonX();
            this.btnDelete = new TaldaNia.LeasedLine.WinForm.UIBase.ButtonX();
            this.btnExport = new TaldaNia.LeasedLine.WinForm.UIBase.ButtonX();
            this.btnPrint = new TaldaNia.LeasedLine.WinForm.UIBase.ButtonX();
            this.btnStowageGather = new TaldaNia.LeasedLine.WinForm.UIBase.ButtonX();
            this.btnContractPrint = new TaldaNia.LeasedLine.WinForm.UIBase.ButtonX();
            this.btUnburdenListPrint = new TaldaNia.LeasedLine.WinForm.UIBase.ButtonX();
            this.btnStowageListPrint = new TaldaNia.LeasedLine.WinForm.UIBase.ButtonX();
            this.btnSenior = new TaldaNia.LeasedLine.WinForm.UIBase.ButtonX();
            this.btnLookup = new TaldaNia.LeasedLine.WinForm.UIBase.ButtonX();
            this.label1 = new System.Windows.Forms.Label();
            this.wDdgvStowageList = new TaldaNia.LeasedLine.WinForm.Controls.WD_DataGridView();
            this.tabOutBound = new System.Windows.Forms.TabPage();
            this.tabIncept = new System.Windows.Forms.TabPage();
            this.tabEnterBound = new System.Windows.Forms.TabPage();
            this.validationProvider1 = new TaldaNia.LeasedLine.WinForm.Controls.Validation.ValidationProvider(this.components);
            this.wdBackgroundStowageMagee = new TaldaNia.LeasedLine.WinForm.Controls.WDBackgroundWorker();
            this.wdBackgroundStowageDel = new TaldaNia.LeasedLine.WinForm.Controls.WDBackgroundWorker();
            this.wdBackgroundListPrint = new TaldaNia.LeasedLine.WinForm.Controls.WDBackgroundWorker();
            this.tabStowageManage.SuspendLayout();
            this.tabStowageList.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.wDdgvStowageList)).BeginInit();
            this.SuspendLayout();
            // 
            // tbStowageNumber
            // 
            this.tbStowageNumber.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.tbStowageNumber.Location = new System.Drawing.Point(85, 542);
            this.tbStowageNumber.Name = "tbStowageNumber";
            this.tbStowageNumber.Size = new System.Drawing.Size(100, 21);
            this.tbStowageNumber.TabIndex = 36;
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "配载出库.png");
            this.imageList1.Images.SetKeyName(1, "配载接收.png");
            this.imageList1.Images.SetKeyName(2, "配载列表.png");
            this.imageList1.Images.SetKeyName(3, "配载入库.png");
            // 
            // tabStowageManage
            // 
            this.tabStowageManage.Controls.Add(this.tabStowageList);
            this.tabStowageManage.Controls.Add(this.tabOutBound);
            this.tabStowageManage.Controls.Add(this.tabIncept);
            this.tabStowageManage.Controls.Add(this.tabEnterBound);
            this.tabStowageManage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabStowageManage.ImageList = this.imageList1;
            this.tabStowageManage.ItemSize = new System.Drawing.Size(88, 23);
            this.tabStowageManage.Location = new System.Drawing.Point(0, 0);
            this.tabStowageManage.Name = "tabStowageManage";
            this.tabStowageManage.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.tabStowageManage.SelectedIndex = 0;
            this.tabStowageManage.Size = new System.Drawing.Size(1015, 647);
            this.tabStowageManage.TabIndex = 33;
            this.tabStowageManage.SelectedIndexChanged += new System.EventHandler(this.tabStowageManage_SelectedIndexChanged);
            // 
            // tabStowageList
            // 
            this.tabStowageList.BackColor = System.Drawing.Color.White;
            this.tabStowageList.Controls.Add(this.panel1);
            this.tabStowageList.Controls.Add(this.wDdtsStowageManage);
            this.tabStowageList.Controls.Add(this.btnRefurbish);
            this.tabStowageList.Controls.Add(this.btnAdd);
            this.tabStowageList.Controls.Add(this.btnEdit);
            this.tabStowageList.Controls.Add(this.btnDelete);
            this.tabStowageList.Controls.Add(this.btnExport);
            this.tabStowageList.Controls.Add(this.btnPrint);
            this.tabStowageList.Controls.Add(this.btnStowageGather);
            this.tabStowageList.Controls.Add(this.btnContractPrint);
            this.tabStowageList.Controls.Add(this.btUnburdenListPrint);
            this.tabStowageList.Controls.Add(this.btnStowageListPrint);
            this.tabStowageList.Controls.Add(this.btnSenior);
            this.tabStowageList.Controls.Add(this.btnLookup);
            this.tabStowageList.Controls.Add(this.tbStowageNumber);
            this.tabStowageList.Controls.Add(this.label1);
            this.tabStowageList.Controls.Add(this.wDdgvStowageList);
            this.tabStowageList.ForeColor = System.Drawing.Color.Black;
            this.tabStowageList.ImageIndex = 2;
            this.tabStowageList.Location = new System.Drawing.Point(4, 27);
            this.tabStowageList.Name = "tabStowageList";
            this.tabStowageList.Padding = new System.Windows.Forms.Padding(8);
            this.tabStowageList.Size = new System.Drawing.Size(1007, 616);
            this.tabStowageList.TabIndex = 0;
            this.tabStowageList.Text = " 配载列表";
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(151)))), ((int)(((byte)(196)))), ((int)(((byte)(219)))));
            this.panel1.Controls.Add(this.wDtxtPlateNumber);
            this.panel1.Controls.Add(this.wDtxtDriver);
            this.panel1.Controls.Add(this.btnEmpty);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.btnSearch);
            this.panel1.Controls.Add(this.cboArrivePoint);
            this.panel1.Controls.Add(this.label5);
            this.panel1.Controls.Add(this.cboBeginPoint);
            this.panel1.Controls.Add(this.label4);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Location = new System.Drawing.Point(11, 11);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(983, 47);
            this.panel1.TabIndex = 52;
            // 
            // wDtxtPlateNumber
            // 
            this.wDtxtPlateNumber.Location = new System.Drawing.Point(66, 14);
            this.wDtxtPlateNumber.Name = "wDtxtPlateNumber";
            this.wDtxtPlateNumber.Size = new System.Drawing.Size(92, 21);
            this.wDtxtPlateNumber.TabIndex = 26;
            this.wDtxtPlateNumber.u_isSpell = false;
            this.wDtxtPlateNumber.u_ListNameAndOrder = null;
            this.wDtxtPlateNumber.u_OtherRelevanceNames = null;
            this.wDtxtPlateNumber.u_RelevanceName = null;
            this.wDtxtPlateNumber.u_ViewData = null;
            this.wDtxtPlateNumber.SelectDataEvent += new TaldaNia.LeasedLine.WinForm.Controls.WD_DataTextBoxEx.SelectDataEventHand(this.wDtxtPlateNumber_SelectDataEvent);
            // 
            // wDtxtDriver
            // 
            this.wDtxtDriver.Location = new System.Drawing.Point(215, 13);
            this.wDtxtDriver.Name = "wDtxtDriver";
            this.wDtxtDriver.Size = new System.Drawing.Size(92, 21);
            this.wDtxtDriver.TabIndex = 26;
            this.wDtxtDriver.u_isSpell = false;
            this.wDtxtDriver.u_ListNameAndOrder = null;
            this.wDtxtDriver.u_OtherRelevanceNames = null;
            this.wDtxtDriver.u_RelevanceName = null;
            this.wDtxtDriver.u_ViewData = null;
            this.wDtxtDriver.SelectDataEvent += new TaldaNia.LeasedLine.WinForm.Controls.WD_DataTextBoxEx.SelectDataEventHand(this.wDtxtDriver_SelectDataEvent);
            // 
            // btnEmpty
            // 
            this.btnEmpty.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(226)))), ((int)(((byte)(237)))));
            this.btnEmpty.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(149)))), ((int)(((byte)(177)))));
            this.btnEmpty.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(149)))), ((int)(((byte)(177)))));
            this.btnEmpty.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(237)))), ((int)(((byte)(245)))));
            this.btnEmpty.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnEmpty.Location = new System.Drawing.Point(735, 11);
            this.btnEmpty.Name = "btnEmpty";
            this.btnEmpty.Size = new System.Drawing.Size(71, 23);
            this.btnEmpty.TabIndex = 30;
            this.btnEmpty.Text = "清空(&S)";
            this.btnEmpty.UseVisualStyleBackColor = false;
            this.btnEmpty.Click += new System.EventHandler(this.btnEmpty_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(15, 17);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(53, 12);
            this.label3.TabIndex = 24;
            this.label3.Text = "车牌号：";
            // 
            // btnSearch
            // 
            this.btnSearch.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left)));
            this.btnSearch.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(226)))), ((int)(((byte)(237)))));
            this.btnSearch.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(149)))), ((int)(((byte)(177)))));
            this.btnSearch.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(149)))), ((int)(((byte)(177)))));
            this.btnSearch.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(237)))), ((int)(((byte)(245)))));
            this.btnSearch.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSearch.Location = new System.Drawing.Point(644, 11);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(91, 23);
            this.btnSearch.TabIndex = 29;
            this.btnSearch.Text = "进行查询(&F)";
            this.btnSearch.UseVisualStyleBackColor = false;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // cboArrivePoint
            // 
            this.cboArrivePoint.FormattingEnabled = true;
            this.cboArrivePoint.Location = new System.Drawing.Point(548, 14);
            this.cboArrivePoint.Name = "cboArrivePoint";
            this.cboArrivePoint.Size = new System.Drawing.Size(88, 20);
            this.cboArrivePoint.TabIndex = 28;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(483, 17);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(65, 12);
            this.label5.TabIndex = 20;
            this.label5.Text = "到达网点：";
            // 
            // cboBeginPoint
            // 
            this.cboBeginPoint.FormattingEnabled = true;
            this.cboBeginPoint.Location = new System.Drawing.Point(392, 14);
            this.cboBeginPoint.Name = "cboBeginPoint";
            this.cboBeginPoint.Size = new System.Drawing.Size(85, 20);
            this.cboBeginPoint.TabIndex = 27;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(327, 17);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(65, 12);
            this.label4.TabIndex = 18;
            this.label4.Text = "起运网点：";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(166, 16);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(53, 12);
            this.label2.TabIndex = 14;
            this.label2.Text = "驾驶员：";
            // 
            // wDdtsStowageManage
            // 
            this.wDdtsStowageManage.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.wDdtsStowageManage.BackColor = System.Drawing.Color.Transparent;
            this.wDdtsStowageManage.ForeColor = System.Drawing.SystemColors.ControlText;
            this.wDdtsStowageManage.Location = new System.Drawing.Point(242, 539);
            this.wDdtsStowageManage.Name = "wDdtsStowageManage";
            this.wDdtsStowageManage.Size = new System.Drawing.Size(288, 30);
            this.wDdtsStowageManage.TabIndex = 39;
            this.wDdtsStowageManage.u_CurrentEState = TaldaNia.LeasedLine.WinForm.Controls.SeekState.本月;
            this.wDdtsStowageManage.u_DateTimeBegin = new System.DateTime(2012, 12, 1, 0, 0, 0, 0);
            this.wDdtsStowageManage.u_DateTimeEnd = new System.DateTime(2012, 12, 31, 23, 59, 59, 0);
            // 
            // btnRefurbish
            // 
            this.btnRefurbish.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnRefurbish.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(226)))), ((int)(((byte)(237)))));
            this.btnRefurbish.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(149)))), ((int)(((byte)(177)))));
            this.btnRefurbish.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(149)))), ((int)(((byte)(177)))));
            this.btnRefurbish.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(237)))), ((int)(((byte)(245)))));
            this.btnRefurbish.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnRefurbish.Location = new System.Drawing.Point(698, 547);
            this.btnRefurbish.Name = "btnRefurbish";
            this.btnRefurbish.Size = new System.Drawing.Size(59, 23);
            this.btnRefurbish.TabIndex = 43;
            this.btnRefurbish.Text = "刷新(&R)";
            this.btnRefurbish.UseVisualStyleBackColor = false;
            this.btnRefurbish.Click += new System.EventHandler(this.btnRefurbish_Click);
            // 
            // btnAdd
            // 
            this.btnAdd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAdd.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(226)))), ((int)(((byte)(237)))));
            this.btnAdd.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(149)))), ((int)(((byte)(177)))));
            this.btnAdd.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(149)))), ((int)(((byte)(177)))));
            this.btnAdd.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(237)))), ((int)(((byte)(245)))));
            this.btnAdd.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAdd.Location = new System.Drawing.Point(757, 547);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(59, 23);
            this.btnAdd.TabIndex = 44;
            this.btnAdd.Text = "装车(&A)";
            this.btnAdd.UseVisualStyleBackColor = false;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // btnEdit
            // 
            this.btnEdit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnEdit.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(226)))), ((int)(((byte)(237)))));
            this.btnEdit.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(149)))), ((int)(((byte)(177)))));
            this.btnEdit.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(149)))), ((int)(((byte)(177)))));
            this.btnEdit.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(237)))), ((int)(((byte)(245)))));
            this.btnEdit.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnEdit.Location = new System.Drawing.Point(816, 547);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new System.Drawing.Size(59, 23);
            this.btnEdit.TabIndex = 45;
            this.btnEdit.Text = "修改(&E)";
            this.btnEdit.UseVisualStyleBackColor = false;
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnDelete.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(226)))), ((int)(((byte)(237)))));
            this.btnDelete.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(149)))), ((int)(((byte)(177)))));
            this.btnDelete.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(149)))), ((int)(((byte)(177)))));
            this.btnDelete.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(237)))), ((int)(((byte)(245)))));
            this.btnDelete.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDelete.Location = new System.Drawing.Point(875, 547);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(59, 23);
            this.btnDelete.TabIndex = 46;
            this.btnDelete.Text = "删除(&D)";
            this.btnDelete.UseVisualStyleBackColor = false;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnExport
            // 
            this.btnExport.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnExport.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(226)))), ((int)(((byte)(237)))));
            this.btnExport.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(149)))), ((int)(((byte)(177)))));
            this.btnExport.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(149)))), ((int)(((byte)(177)))));
            this.btnExport.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(237)))), ((int)(((byte)(245)))));
            this.btnExport.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnExport.Location = new System.Drawing.Point(934, 547);
            this.btnExport.Name = "btnExport";
            this.btnExport.Size = new System.Drawing.Size(59, 23);
            this.btnExport.TabIndex = 47;
            this.btnExport.Text = "导出(&X)";
            this.btnExport.UseVisualStyleBackColor = false;
            this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
            // 
            // btnPrint
            // 
            this.btnPrint.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnPrint.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(226)))), ((int)(((byte)(237)))));
            this.btnPrint.Enabled = false;
            this.btnPrint.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(149)))), ((int)(((byte)(177)))));
            this.btnPrint.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(149)))), ((int)(((byte)(177)))));
            this.btnPrint.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(237)))), ((int)(((byte)(245)))));
            this.btnPrint.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPrint.Location = new System.Drawing.Point(610, 547);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(59, 23);
            this.btnPrint.TabIndex = 48;
            this.btnPrint.Text = "打印(&P)";
            this.btnPrint.UseVisualStyleBackColor = false;
            this.btnPrint.Visible = false;
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // btnStowageGather
            // 
            this.btnStowageGather.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnStowageGather.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(226)))), ((int)(((byte)(237)))));
            this.btnStowageGather.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(149)))), ((int)(((byte)(177)))));
            this.btnStowageGather.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(149)))), ((int)(((byte)(177)))));
            this.btnStowageGather.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(237)))), ((int)(((byte)(245)))));
            this.btnStowageGather.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnStowageGather.Location = new System.Drawing.Point(291, 576);
            this.btnStowageGather.Name = "btnStowageGather";
            this.btnStowageGather.Size = new System.Drawing.Size(92, 23);
            this.btnStowageGather.TabIndex = 42;
            this.btnStowageGather.Text = "零担清单打印";
            this.btnStowageGather.UseVisualStyleBackColor = false;
            this.btnStowageGather.Click += new System.EventHandler(this.btnStowageGather_Click);
            // 
            // btnContractPrint
            // 
            this.btnContractPrint.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnContractPrint.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(226)))), ((int)(((byte)(237)))));
            this.btnContractPrint.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(149)))), ((int)(((byte)(177)))));
            this.btnContractPrint.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(149)))), ((int)(((byte)(177)))));
            this.btnContractPrint.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(237)))), ((int)(((byte)(245)))));
            this.btnContractPrint.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnContractPrint.Location = new System.Drawing.Point(197, 576);
            this.btnContractPrint.Name = "btnContractPrint";
            this.btnContractPrint.Size = new System.Drawing.Size(95, 23);
            this.btnContractPrint.TabIndex = 41;
            this.btnContractPrint.Text = "运输合同打印";
            this.btnContractPrint.UseVisualStyleBackColor = false;
            this.btnContractPrint.Click += new System.EventHandler(this.btnContractPrint_Click);
            // 
            // btUnburdenListPrint
            // 
            this.btUnburdenListPrint.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btUnburdenListPrint.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(226)))), ((int)(((byte)(237)))));
            this.btUnburdenListPrint.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(149)))), ((int)(((byte)(177)))));
            this.btUnburdenListPrint.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(149)))), ((int)(((byte)(177)))));
            this.btUnburdenListPrint.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(237)))), ((int)(((byte)(245)))));
            this.btUnburdenListPrint.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btUnburdenListPrint.Location = new System.Drawing.Point(112, 576);
            this.btUnburdenListPrint.Name = "btUnburdenListPrint";
            this.btUnburdenListPrint.Size = new System.Drawing.Size(88, 23);
            this.btUnburdenListPrint.TabIndex = 40;
            this.btUnburdenListPrint.Text = "卸货清单打印";
            this.btUnburdenListPrint.UseVisualStyleBackColor = false;
            this.btUnburdenListPrint.Click += new System.EventHandler(this.btUnburdenListPrint_Click);
            // 
            // btnStowageListPrint
            // 
            this.btnStowageListPrint.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnStowageListPrint.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(226)))), ((int)(((byte)(237)))));
            this.btnStowageListPrint.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(149)))), ((int)(((byte)(177)))));
            this.btnStowageListPrint.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(149)))), ((int)(((byte)(177)))));
            this.btnStowageListPrint.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(237)))), ((int)(((byte)(245)))));
            this.btnStowageListPrint.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnStowageListPrint.Location = new System.Drawing.Point(14, 576);
            this.btnStowageListPrint.Name = "btnStowageListPrint";
            this.btnStowageListPrint.Size = new System.Drawing.Size(98, 23);
            this.btnStowageListPrint.TabIndex = 39;
            this.btnStowageListPrint.Text = "配载清单打印";
            this.btnStowageListPrint.UseVisualStyleBackColor = false;
            this.btnStowageListPrint.Click += new System.EventHandler(this.btnStowageListPrint_Click);
            // 
            // btnSenior
            // 
            this.btnSenior.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnSenior.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(226)))), ((int)(((byte)(237)))));
            this.btnSenior.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(149)))), ((int)(((byte)(177)))));
            this.btnSenior.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(149)))), ((int)(((byte)(177)))));
            this.btnSenior.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(237)))), ((int)(((byte)(245)))));
            this.btnSenior.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSenior.Location = new System.Drawing.Point(551, 547);
            this.btnSenior.Name = "btnSenior";
            this.btnSenior.Size = new System.Drawing.Size(53, 23);
            this.btnSenior.TabIndex = 38;
            this.btnSenior.Text = "高级";
            this.btnSenior.UseVisualStyleBackColor = false;
            this.btnSenior.Visible = false;
            this.btnSenior.Click += new System.EventHandler(this.btnSenior_Click);
            // 
            // btnLookup
            // 
            this.btnLookup.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnLookup.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(226)))), ((int)(((byte)(237)))));
            this.btnLookup.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(149)))), ((int)(((byte)(177)))));
            this.btnLookup.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(149)))), ((int)(((byte)(177)))));
            this.btnLookup.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(237)))), ((int)(((byte)(245)))));
            this.btnLookup.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnLookup.Location = new System.Drawing.Point(186, 541);
            this.btnLookup.Name = "btnLookup";
            this.btnLookup.Size = new System.Drawing.Size(52, 23);
            this.btnLookup.TabIndex = 37;
            this.btnLookup.Text = "查找";
            this.btnLookup.UseVisualStyleBackColor = false;
            this.btnLookup.Click += new System.EventHandler(this.btnLookup_Click);
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(9, 547);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(77, 12);
            this.label1.TabIndex = 35;
            this.label1.Text = "运输合同号：";
            // 
            // wDdgvStowageList
            // 
            this.wDdgvStowageList.AllowUserToAddRows = false;
            this.wDdgvStowageList.AllowUserToDeleteRows = false;
            this.wDdgvStowageList.AllowUserToResizeRows = false;
            this.wDdgvStowageList.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.wDdgvStowageList.BackgroundColor = System.Drawing.Color.White;
            this.wDdgvStowageList.ColumHeaderForColor = System.Drawing.Color.Blue;
            this.wDdgvStowageList.ColumnHeaderBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(207)))), ((int)(((byte)(225)))), ((int)(((byte)(233)))));
            this.wDdgvStowageList.ColumnHeaderFont = new System.Drawing.Font("宋体", 10F);
            this.wDdgvStowageList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.wDdgvStowageList.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.wDdgvStowageList.Location = new System.Drawing.Point(11, 64);
            this.wDdgvStowageList.MultiSelect = false;
            this.wDdgvStowageList.Name = "wDdgvStowageList";
            this.wDdgvStowageList.RowHeadersVisible = false;
            this.wDdgvStowageList.RowTemplate.Height = 23;
            this.wDdgvStowageList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.wDdgvStowageList.Size = new System.Drawing.Size(983, 470);
            this.wDdgvStowageList.TabIndex = 51;
            this.wDdgvStowageList.u_Amount = null;
            this.wDdgvStowageList.u_CheckboxHeadNames = null;
            this.wDdgvStowageList.u_CombinFont = new System.Drawing.Font("宋体", 9F);
            this.wDdgvStowageList.u_GridColumnsStyleList = null;
            this.wDdgvStowageList.u_LinkLabelHeadNames = null;
            this.wDdgvStowageList.u_SpanFont = new System.Drawing.Font("宋体", 12F);
            this.wDdgvStowageList.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.wDdgvStowageList_CellClick);
            this.wDdgvStowageList.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.wDdgvStowageList_CellDoubleClick);
            this.wDdgvStowageList.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.wDdgvStowageList_CellFormatting);
            this.wDdgvStowageList.SelectionChanged += new System.EventHandler(this.wDdgvStowageList_SelectionChanged);
            // 
            // tabOutBound
            // 
            this.tabOutBound.ForeColor = System.Drawing.Color.Black;
            this.tabOutBound.ImageIndex = 3;
            this.tabOutBound.Location = new System.Drawing.Point(4, 27);
            this.tabOutBound.Name = "tabOutBound";
            this.tabOutBound.Padding = new System.Windows.Forms.Padding(8);
            this.tabOutBound.Size = new System.Drawing.Size(1007, 616);
            this.tabOutBound.TabIndex = 1;
            this.tabOutBound.Text = " 配载出库";
            this.tabOutBound.UseVisualStyleBackColor = true;
            // 
            // tabIncept
            // 
            this.tabIncept.ForeColor = System.Drawing.Color.Black;
            this.tabIncept.ImageIndex = 1;
            this.tabIncept.Location = new System.Drawing.Point(4, 27);
            this.tabIncept.Name = "tabIncept";
            this.tabIncept.Padding = new System.Windows.Forms.Padding(8);
            this.tabIncept.Size = new System.Drawing.Size(1007, 616);
            this.tabIncept.TabIndex = 2;
            this.tabIncept.Text = " 配载接收";
            this.tabIncept.UseVisualStyleBackColor = true;
            // 
            // tabEnterBound
            // 
            this.tabEnterBound.ForeColor = System.Drawing.Color.Black;
            this.tabEnterBound.ImageIndex = 0;
            this.tabEnterBound.Location = new System.Drawing.Point(4, 27);
            this.tabEnterBound.Name = "tabEnterBound";
            this.tabEnterBound.Padding = new System.Windows.Forms.Padding(8);
            this.tabEnterBound.Size = new System.Drawing.Size(1007, 616);
            this.tabEnterBound.TabIndex = 3;
            this.tabEnterBound.Text = " 配载入库";
            this.tabEnterBound.UseVisualStyleBackColor = true;
            // 
            // validationProvider1
            // 
            this.validationProvider1.ErrorNotifyType = default(TaldaNia.LeasedLine.WinForm.Controls.Validation.ErrorNotifyType);
            requiredValidator1.ControlToValidate = this.tbStowageNumber;
            requiredValidator1.ErrorMessage = "请输入正确的配载单号";
            requiredValidator1.InitialValue = null;
            this.validationProvider1.Validators.Add(requiredValidator1);
            // 
            // wdBackgroundStowageMagee
            // 
            this.wdBackgroundStowageMagee.Alpha = 150;
            this.wdBackgroundStowageMagee.IsNesshadeLayer = true;
            this.wdBackgroundStowageMagee.IsShowMessage = false;
            this.wdBackgroundStowageMagee.MessageTip = null;
            this.wdBackgroundStowageMagee.ShowControl = this.wDdgvStowageList;
            this.wdBackgroundStowageMagee.WaitingDate = 0;
            this.wdBackgroundStowageMagee.DoWork += new System.ComponentModel.DoWorkEventHandler(this.wdBackgroundStowageMagee_DoWork);
            this.wdBackgroundStowageMagee.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.wdBackgroundStowageMagee_RunWorkerCompleted);
            // 
            // wdBackgroundStowageDel
            // 
            this.wdBackgroundStowageDel.Alpha = 150;
            this.wdBackgroundStowageDel.IsNesshadeLayer = true;
            this.wdBackgroundStowageDel.IsShowMessage = false;
            this.wdBackgroundStowageDel.MessageTip = null;
            this.wdBackgroundStowageDel.ShowControl = this;
            this.wdBackgroundStowageDel.WaitingDate = 0;
            this.wdBackgroundStowageDel.DoWork += new System.ComponentModel.DoWorkEventHandler(this.wdBackgroundStowageDel_DoWork);
            this.wdBackgroundStowageDel.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.wdBackgroundStowageDel_RunWorkerCompleted);
            // 
            // wdBackgroundListPrint
            // 
            this.wdBackgroundListPrint.Alpha = 150;
            this.wdBackgroundListPrint.IsNesshadeLayer = true;
            this.wdBackgroundListPrint.IsShowMessage = false;
            this.wdBackgroundListPrint.MessageTip = null;
            this.wdBackgroundListPrint.ShowControl = this;
            this.wdBackgroundListPrint.WaitingDate = 0;
            this.wdBackgroundListPrint.DoWork += new System.ComponentModel.DoWorkEventHandler(this.wdBackgroundListPrint_DoWork);
            this.wdBackgroundListPrint.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.wdBackgroundListPrint_RunWorkerCompleted);
            // 
            // FrmStowageManage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1015, 647);
            this.Controls.Add(this.tabStowageManage);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FrmStowageManage";
            this.Text = "配载管理";
            this.Load += new System.EventHandler(this.FrmStowageManage_Load);
            this.tabStowageManage.ResumeLayout(false);
            this.tabStowageList.ResumeLayout(false);
            this.tabStowageList.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.wDdgvStowageList)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TabControl tabStowageManage;
        private System.Windows.Forms.TabPage tabStowageList;
        private TaldaNia.LeasedLine.WinForm.UIBase.ButtonX btnRefurbish;
        private TaldaNia.LeasedLine.WinForm.UIBase.ButtonX btnAdd;
        private TaldaNia.LeasedLine.WinForm.UIBase.ButtonX btnEdit;
        private TaldaNia.LeasedLine.WinForm.UIBase.ButtonX btnDelete;
        private TaldaNia.LeasedLine.WinForm.UIBase.ButtonX btnExport;
        private TaldaNia.LeasedLine.WinForm.UIBase.ButtonX btnPrint;
        private TaldaNia.LeasedLine.WinForm.UIBase.ButtonX btnStowageGather;
        private TaldaNia.LeasedLine.WinForm.UIBase.ButtonX btnContractPrint;
        private TaldaNia.LeasedLine.WinForm.UIBase.ButtonX btUnburdenListPrint;
        private TaldaNia.LeasedLine.WinForm.UIBase.ButtonX btnStowageListPrint;
        private TaldaNia.LeasedLine.WinForm.UIBase.ButtonX btnSenior;
        private TaldaNia.LeasedLine.WinForm.UIBase.ButtonX btnLookup;
        private System.Windows.Forms.TextBox tbStowageNumber;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TabPage tabOutBound;
        private System.Windows.Forms.TabPage tabIncept;
        private System.Windows.Forms.TabPage tabEnterBound;
        private TaldaNia.LeasedLine.WinForm.Controls.WD_DateTimeSeek wDdtsStowageManage;
        private System.Windows.Forms.ImageList imageList1;
        private TaldaNia.LeasedLine.WinForm.Controls.Validation.ValidationProvider validationProvider1;
        private TaldaNia.LeasedLine.WinForm.Controls.WDBackgroundWorker wdBackgroundStowageMagee;
        private TaldaNia.LeasedLine.WinForm.Controls.WD_DataGridView wDdgvStowageList;
        private System.Windows.Forms.Panel panel1;
        private TaldaNia.LeasedLine.WinForm.UIBase.ButtonX btnEmpty;
        private TaldaNia.LeasedLine.WinForm.UIBase.ButtonX btnSearch;
        private System.Windows.Forms.ComboBox cboArrivePoint;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.ComboBox cboBeginPoint;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private TaldaNia.LeasedLine.WinForm.Controls.WD_DataTextBoxEx wDtxtPlateNumber;
        private TaldaNia.LeasedLine.WinForm.Controls.WD_DataTextBoxEx wDtxtDriver;
        private TaldaNia.LeasedLine.WinForm.Controls.WDBackgroundWorker wdBackgroundStowageDel;
        private TaldaNia.LeasedLine.WinForm.Controls.WDBackgroundWorker wdBackgroundListPrint;
    }
}
