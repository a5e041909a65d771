namespace TaldaNia.LeasedLine.WinForm.BusinessManage.Stowage
{
    partial class FrmStowageIncept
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
            this.components = new System.ComponentModel.Container();
            TaldaNia.LeasedLine.WinForm.Controls.Validation.Validators.RequiredValidator requiredValidator1 = new TaldaNia.LeasedLine.WinForm.Controls.Validation.Validators.RequiredValidator();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmStowageIncept));
            this.tbStowageInceptNumber = new System.Windows.Forms.TextBox();
            this.btnInceptR = new TaldaNia.LeasedLine.WinForm.UIBase.ButtonX();
            this.btnInceptGoodsList = new TaldaNia.LeasedLine.WinForm.UIBase.ButtonX();
            this.btnStowageIncept = new TaldaNia.LeasedLine.WinForm.UIBase.ButtonX();
            this.btnInceptExpert = new TaldaNia.LeasedLine.WinForm.UIBase.ButtonX();
            this.btnInceptPrint = new TaldaNia.LeasedLine.WinForm.UIBase.ButtonX();
            this.btnInceptSenior = new TaldaNia.LeasedLine.WinForm.UIBase.ButtonX();
            this.btnInceptLookup = new TaldaNia.LeasedLine.WinForm.UIBase.ButtonX();
            this.label3 = new System.Windows.Forms.Label();
            this.validationProvider1 = new TaldaNia.LeasedLine.WinForm.Controls.Validation.ValidationProvider(this.components);
            this.panel1 = new System.Windows.Forms.Panel();
            this.wDtxtPlateNumber = new TaldaNia.LeasedLine.WinForm.Controls.WD_DataTextBoxEx();
            this.wDtxtDriver = new TaldaNia.LeasedLine.WinForm.Controls.WD_DataTextBoxEx();
            this.btnEmpty = new TaldaNia.LeasedLine.WinForm.UIBase.ButtonX();
            this.label1 = new System.Windows.Forms.Label();
            this.btnSearch = new TaldaNia.LeasedLine.WinForm.UIBase.ButtonX();
            this.cboArrivePoint = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.cboBeginPoint = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.wdBackgroundStowageIncept = new TaldaNia.LeasedLine.WinForm.Controls.WDBackgroundWorker();
            this.wDdgvStowageListIncept = new TaldaNia.LeasedLine.WinForm.Controls.WD_DataGridView();
            this.wdBackgroundStowageInceptSave = new TaldaNia.LeasedLine.WinForm.Controls.WDBackgroundWorker();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.wDdgvStowageListIncept)).BeginInit();
            this.SuspendLayout();
            // 
            // tbStowageInceptNumber
            // 
            this.tbStowageInceptNumber.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.tbStowageInceptNumber.Location = new System.Drawing.Point(80, 545);
            this.tbStowageInceptNumber.Name = "tbStowageInceptNumber";
            this.tbStowageInceptNumber.Size = new System.Drawing.Size(100, 21);
            this.tbStowageInceptNumber.TabIndex = 49;
            // 
            // btnInceptR
            // 
            this.btnInceptR.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnInceptR.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(226)))), ((int)(((byte)(237)))));
            this.btnInceptR.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(149)))), ((int)(((byte)(177)))));
            this.btnInceptR.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(149)))), ((int)(((byte)(177)))));
            this.btnInceptR.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(237)))), ((int)(((byte)(245)))));
            this.btnInceptR.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnInceptR.Location = new System.Drawing.Point(801, 544);
            this.btnInceptR.Name = "btnInceptR";
            this.btnInceptR.Size = new System.Drawing.Size(57, 23);
            this.btnInceptR.TabIndex = 53;
            this.btnInceptR.Text = "刷新(&R)";
            this.btnInceptR.UseVisualStyleBackColor = false;
            this.btnInceptR.Click += new System.EventHandler(this.btnInceptR_Click);
            // 
            // btnInceptGoodsList
            // 
            this.btnInceptGoodsList.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnInceptGoodsList.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(226)))), ((int)(((byte)(237)))));
            this.btnInceptGoodsList.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(149)))), ((int)(((byte)(177)))));
            this.btnInceptGoodsList.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(149)))), ((int)(((byte)(177)))));
            this.btnInceptGoodsList.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(237)))), ((int)(((byte)(245)))));
            this.btnInceptGoodsList.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnInceptGoodsList.Location = new System.Drawing.Point(726, 544);
            this.btnInceptGoodsList.Name = "btnInceptGoodsList";
            this.btnInceptGoodsList.Size = new System.Drawing.Size(75, 23);
            this.btnInceptGoodsList.TabIndex = 52;
            this.btnInceptGoodsList.Text = "货物清单(&A)";
            this.btnInceptGoodsList.UseVisualStyleBackColor = false;
            this.btnInceptGoodsList.Click += new System.EventHandler(this.btnInceptGoodsList_Click);
            // 
            // btnStowageIncept
            // 
            this.btnStowageIncept.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnStowageIncept.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(226)))), ((int)(((byte)(237)))));
            this.btnStowageIncept.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(149)))), ((int)(((byte)(177)))));
            this.btnStowageIncept.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(149)))), ((int)(((byte)(177)))));
            this.btnStowageIncept.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(237)))), ((int)(((byte)(245)))));
            this.btnStowageIncept.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnStowageIncept.Location = new System.Drawing.Point(858, 544);
            this.btnStowageIncept.Name = "btnStowageIncept";
            this.btnStowageIncept.Size = new System.Drawing.Size(75, 23);
            this.btnStowageIncept.TabIndex = 54;
            this.btnStowageIncept.Text = "配载接收(&E)";
            this.btnStowageIncept.UseVisualStyleBackColor = false;
            this.btnStowageIncept.Click += new System.EventHandler(this.btnStowageIncept_Click);
            // 
            // btnInceptExpert
            // 
            this.btnInceptExpert.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnInceptExpert.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(226)))), ((int)(((byte)(237)))));
            this.btnInceptExpert.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(149)))), ((int)(((byte)(177)))));
            this.btnInceptExpert.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(149)))), ((int)(((byte)(177)))));
            this.btnInceptExpert.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(237)))), ((int)(((byte)(245)))));
            this.btnInceptExpert.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnInceptExpert.Location = new System.Drawing.Point(933, 544);
            this.btnInceptExpert.Name = "btnInceptExpert";
            this.btnInceptExpert.Size = new System.Drawing.Size(57, 23);
            this.btnInceptExpert.TabIndex = 55;
            this.btnInceptExpert.Text = "导出(&X)";
            this.btnInceptExpert.UseVisualStyleBackColor = false;
            this.btnInceptExpert.Click += new System.EventHandler(this.btnInceptExpert_Click);
            // 
            // btnInceptPrint
            // 
            this.btnInceptPrint.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnInceptPrint.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(226)))), ((int)(((byte)(237)))));
            this.btnInceptPrint.Enabled = false;
            this.btnInceptPrint.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(149)))), ((int)(((byte)(177)))));
            this.btnInceptPrint.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(149)))), ((int)(((byte)(177)))));
            this.btnInceptPrint.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(237)))), ((int)(((byte)(245)))));
            this.btnInceptPrint.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnInceptPrint.Location = new System.Drawing.Point(583, 545);
            this.btnInceptPrint.Name = "btnInceptPrint";
            this.btnInceptPrint.Size = new System.Drawing.Size(57, 23);
            this.btnInceptPrint.TabIndex = 56;
            this.btnInceptPrint.Text = "打印(&P)";
            this.btnInceptPrint.UseVisualStyleBackColor = false;
            this.btnInceptPrint.Visible = false;
            this.btnInceptPrint.Click += new System.EventHandler(this.btnInceptPrint_Click);
            // 
            // btnInceptSenior
            // 
            this.btnInceptSenior.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnInceptSenior.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(226)))), ((int)(((byte)(237)))));
            this.btnInceptSenior.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(149)))), ((int)(((byte)(177)))));
            this.btnInceptSenior.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(149)))), ((int)(((byte)(177)))));
            this.btnInceptSenior.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(237)))), ((int)(((byte)(245)))));
            this.btnInceptSenior.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnInceptSenior.Location = new System.Drawing.Point(234, 544);
            this.btnInceptSenior.Name = "btnInceptSenior";
            this.btnInceptSenior.Size = new System.Drawing.Size(52, 23);
            this.btnInceptSenior.TabIndex = 51;
            this.btnInceptSenior.Text = "高级";
            this.btnInceptSenior.UseVisualStyleBackColor = false;
            this.btnInceptSenior.Visible = false;
            this.btnInceptSenior.Click += new System.EventHandler(this.btnInceptSenior_Click);
            // 
            // btnInceptLookup
            // 
            this.btnInceptLookup.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnInceptLookup.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(226)))), ((int)(((byte)(237)))));
            this.btnInceptLookup.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(149)))), ((int)(((byte)(177)))));
            this.btnInceptLookup.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(149)))), ((int)(((byte)(177)))));
            this.btnInceptLookup.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(237)))), ((int)(((byte)(245)))));
            this.btnInceptLookup.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnInceptLookup.Location = new System.Drawing.Point(182, 544);
            this.btnInceptLookup.Name = "btnInceptLookup";
            this.btnInceptLookup.Size = new System.Drawing.Size(52, 23);
            this.btnInceptLookup.TabIndex = 50;
            this.btnInceptLookup.Text = "查找";
            this.btnInceptLookup.UseVisualStyleBackColor = false;
            this.btnInceptLookup.Click += new System.EventHandler(this.btnInceptLookup_Click);
            // 
            // label3
            // 
            this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(7, 549);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(77, 12);
            this.label3.TabIndex = 48;
            this.label3.Text = "运输合同号：";
            // 
            // validationProvider1
            // 
            this.validationProvider1.ErrorNotifyType = TaldaNia.LeasedLine.WinForm.Controls.Validation.ErrorNotifyType.Standard;
            requiredValidator1.ControlToValidate = this.tbStowageInceptNumber;
            requiredValidator1.ErrorMessage = "请输入正确的配载单号";
            requiredValidator1.InitialValue = null;
            this.validationProvider1.Validators.Add(requiredValidator1);
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(151)))), ((int)(((byte)(196)))), ((int)(((byte)(219)))));
            this.panel1.Controls.Add(this.wDtxtPlateNumber);
            this.panel1.Controls.Add(this.wDtxtDriver);
            this.panel1.Controls.Add(this.btnEmpty);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.btnSearch);
            this.panel1.Controls.Add(this.cboArrivePoint);
            this.panel1.Controls.Add(this.label5);
            this.panel1.Controls.Add(this.cboBeginPoint);
            this.panel1.Controls.Add(this.label4);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Location = new System.Drawing.Point(4, 5);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(987, 47);
            this.panel1.TabIndex = 58;
            // 
            // wDtxtPlateNumber
            // 
            this.wDtxtPlateNumber.Location = new System.Drawing.Point(66, 14);
            this.wDtxtPlateNumber.Name = "wDtxtPlateNumber";
            this.wDtxtPlateNumber.Size = new System.Drawing.Size(92, 21);
            this.wDtxtPlateNumber.TabIndex = 26;
            this.wDtxtPlateNumber.u_isSpell = false;
            this.wDtxtPlateNumber.u_ListNameAndOrder = null;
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
            this.btnEmpty.TabIndex = 23;
            this.btnEmpty.Text = "清空(&S)";
            this.btnEmpty.UseVisualStyleBackColor = false;
            this.btnEmpty.Click += new System.EventHandler(this.btnEmpty_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(15, 17);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(53, 12);
            this.label1.TabIndex = 24;
            this.label1.Text = "车牌号：";
            // 
            // btnSearch
            // 
            this.btnSearch.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.btnSearch.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(226)))), ((int)(((byte)(237)))));
            this.btnSearch.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(149)))), ((int)(((byte)(177)))));
            this.btnSearch.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(149)))), ((int)(((byte)(177)))));
            this.btnSearch.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(237)))), ((int)(((byte)(245)))));
            this.btnSearch.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSearch.Location = new System.Drawing.Point(644, 11);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(91, 23);
            this.btnSearch.TabIndex = 22;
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
            this.cboArrivePoint.TabIndex = 21;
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
            this.cboBeginPoint.TabIndex = 19;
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
            // wdBackgroundStowageIncept
            // 
            this.wdBackgroundStowageIncept.Alpha = 150;
            this.wdBackgroundStowageIncept.IsNesshadeLayer = false;
            this.wdBackgroundStowageIncept.IsShowMessage = true;
            this.wdBackgroundStowageIncept.MessageTip = null;
            this.wdBackgroundStowageIncept.ShowControl = this.wDdgvStowageListIncept;
            this.wdBackgroundStowageIncept.WaitingDate = 0;
            this.wdBackgroundStowageIncept.DoWork += new System.ComponentModel.DoWorkEventHandler(this.wdBackgroundStowageIncept_DoWork);
            this.wdBackgroundStowageIncept.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.wdBackgroundStowageIncept_RunWorkerCompleted);
            // 
            // wDdgvStowageListIncept
            // 
            this.wDdgvStowageListIncept.AllowUserToAddRows = false;
            this.wDdgvStowageListIncept.AllowUserToDeleteRows = false;
            this.wDdgvStowageListIncept.AllowUserToResizeRows = false;
            this.wDdgvStowageListIncept.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.wDdgvStowageListIncept.BackgroundColor = System.Drawing.Color.White;
            this.wDdgvStowageListIncept.ColumHeaderForColor = System.Drawing.Color.Blue;
            this.wDdgvStowageListIncept.ColumnHeaderBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(207)))), ((int)(((byte)(225)))), ((int)(((byte)(233)))));
            this.wDdgvStowageListIncept.ColumnHeaderFont = new System.Drawing.Font("宋体", 10F);
            this.wDdgvStowageListIncept.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.wDdgvStowageListIncept.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.wDdgvStowageListIncept.Location = new System.Drawing.Point(4, 58);
            this.wDdgvStowageListIncept.MultiSelect = false;
            this.wDdgvStowageListIncept.Name = "wDdgvStowageListIncept";
            this.wDdgvStowageListIncept.RowHeadersVisible = false;
            this.wDdgvStowageListIncept.RowTemplate.Height = 23;
            this.wDdgvStowageListIncept.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.wDdgvStowageListIncept.Size = new System.Drawing.Size(987, 470);
            this.wDdgvStowageListIncept.TabIndex = 59;
            this.wDdgvStowageListIncept.u_Amount = null;
            this.wDdgvStowageListIncept.u_CheckboxHeadNames = null;
            this.wDdgvStowageListIncept.u_CombinFont = new System.Drawing.Font("宋体", 9F);
            this.wDdgvStowageListIncept.u_GridColumnsStyleList = null;
            this.wDdgvStowageListIncept.u_LinkLabelHeadNames = null;
            this.wDdgvStowageListIncept.u_SpanFont = new System.Drawing.Font("宋体", 12F);
            // 
            // wdBackgroundStowageInceptSave
            // 
            this.wdBackgroundStowageInceptSave.Alpha = 150;
            this.wdBackgroundStowageInceptSave.IsNesshadeLayer = true;
            this.wdBackgroundStowageInceptSave.IsShowMessage = true;
            this.wdBackgroundStowageInceptSave.MessageTip = null;
            this.wdBackgroundStowageInceptSave.ShowControl = this;
            this.wdBackgroundStowageInceptSave.WaitingDate = 0;
            this.wdBackgroundStowageInceptSave.DoWork += new System.ComponentModel.DoWorkEventHandler(this.wdBackgroundStowageInceptSave_DoWork);
            this.wdBackgroundStowageInceptSave.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.wdBackgroundStowageInceptSave_RunWorkerCompleted);
            // 
            // FrmStowageIncept
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(999, 586);
            this.Controls.Add(this.wDdgvStowageListIncept);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.btnInceptR);
            this.Controls.Add(this.btnInceptGoodsList);
            this.Controls.Add(this.btnStowageIncept);
            this.Controls.Add(this.btnInceptExpert);
            this.Controls.Add(this.btnInceptPrint);
            this.Controls.Add(this.btnInceptSenior);
            this.Controls.Add(this.btnInceptLookup);
            this.Controls.Add(this.tbStowageInceptNumber);
            this.Controls.Add(this.label3);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FrmStowageIncept";
            this.Text = "配载接收";
            this.Load += new System.EventHandler(this.FrmStowageIncept_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.wDdgvStowageListIncept)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private TaldaNia.LeasedLine.WinForm.UIBase.ButtonX btnInceptR;
        private TaldaNia.LeasedLine.WinForm.UIBase.ButtonX btnInceptGoodsList;
        private TaldaNia.LeasedLine.WinForm.UIBase.ButtonX btnStowageIncept;
        private TaldaNia.LeasedLine.WinForm.UIBase.ButtonX btnInceptExpert;
        private TaldaNia.LeasedLine.WinForm.UIBase.ButtonX btnInceptPrint;
        private TaldaNia.LeasedLine.WinForm.UIBase.ButtonX btnInceptSenior;
        private TaldaNia.LeasedLine.WinForm.UIBase.ButtonX btnInceptLookup;
        private System.Windows.Forms.TextBox tbStowageInceptNumber;
        private System.Windows.Forms.Label label3;
        private TaldaNia.LeasedLine.WinForm.Controls.Validation.ValidationProvider validationProvider1;
        private System.Windows.Forms.Panel panel1;
        private TaldaNia.LeasedLine.WinForm.Controls.WD_DataTextBoxEx wDtxtPlateNumber;
        private TaldaNia.LeasedLine.WinForm.Controls.WD_DataTextBoxEx wDtxtDriver;
        private TaldaNia.LeasedLine.WinForm.UIBase.ButtonX btnEmpty;
        private System.Windows.Forms.Label label1;
        private TaldaNia.LeasedLine.WinForm.UIBase.ButtonX btnSearch;
        private System.Windows.Forms.ComboBox cboArrivePoint;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.ComboBox cboBeginPoint;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label2;
        private TaldaNia.LeasedLine.WinForm.Controls.WDBackgroundWorker wdBackgroundStowageIncept;
        private TaldaNia.LeasedLine.WinForm.Controls.WDBackgroundWorker wdBackgroundStowageInceptSave;
        private TaldaNia.LeasedLine.WinForm.Controls.WD_DataGridView wDdgvStowageListIncept;
    }
}
