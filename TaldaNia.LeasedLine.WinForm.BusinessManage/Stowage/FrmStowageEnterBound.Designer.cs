namespace TaldaNia.LeasedLine.WinForm.BusinessManage.Stowage
{
    partial class FrmStowageEnterBound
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            TaldaNia.LeasedLine.WinForm.Controls.Validation.Validators.RequiredValidator requiredValidator1 = new TaldaNia.LeasedLine.WinForm.Controls.Validation.Validators.RequiredValidator();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmStowageEnterBound));
            this.tbStowageEnterNumber = new System.Windows.Forms.TextBox();
            this.btnEnterBoundList = new TaldaNia.LeasedLine.WinForm.UIBase.ButtonX();
            this.btnEnterGoodsList = new TaldaNia.LeasedLine.WinForm.UIBase.ButtonX();
            this.btnStowageEnterBound = new TaldaNia.LeasedLine.WinForm.UIBase.ButtonX();
            this.btnEnterExpert = new TaldaNia.LeasedLine.WinForm.UIBase.ButtonX();
            this.btnEnterPrint = new TaldaNia.LeasedLine.WinForm.UIBase.ButtonX();
            this.btnEnterSenior = new TaldaNia.LeasedLine.WinForm.UIBase.ButtonX();
            this.btnEnterLookup = new TaldaNia.LeasedLine.WinForm.UIBase.ButtonX();
            this.label4 = new System.Windows.Forms.Label();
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
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.wDdgvStowageListEnterBound = new TaldaNia.LeasedLine.WinForm.Controls.WD_DataGridView();
            this.wdBackgroundStowageEnterBound = new TaldaNia.LeasedLine.WinForm.Controls.WDBackgroundWorker();
            this.wdBackgroundStowageEnterBoundSave = new TaldaNia.LeasedLine.WinForm.Controls.WDBackgroundWorker();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.wDdgvStowageListEnterBound)).BeginInit();
            this.SuspendLayout();
            // 
            // tbStowageEnterNumber
            // 
            this.tbStowageEnterNumber.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.tbStowageEnterNumber.Location = new System.Drawing.Point(80, 545);
            this.tbStowageEnterNumber.Name = "tbStowageEnterNumber";
            this.tbStowageEnterNumber.Size = new System.Drawing.Size(100, 21);
            this.tbStowageEnterNumber.TabIndex = 59;
            // 
            // btnEnterBoundList
            // 
            this.btnEnterBoundList.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnEnterBoundList.BackColor = System.Drawing.Color.FromArgb(214, 226, 237);
            this.btnEnterBoundList.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(118, 149, 177);
            this.btnEnterBoundList.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(118, 149, 177);
            this.btnEnterBoundList.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(229, 237, 245);
            this.btnEnterBoundList.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnEnterBoundList.Location = new System.Drawing.Point(802, 543);
            this.btnEnterBoundList.Name = "btnEnterBoundList";
            this.btnEnterBoundList.Size = new System.Drawing.Size(57, 23);
            this.btnEnterBoundList.TabIndex = 63;
            this.btnEnterBoundList.Text = "刷新(&R)";
            this.btnEnterBoundList.UseVisualStyleBackColor = false;
            this.btnEnterBoundList.Click += new System.EventHandler(this.btnEnterBoundList_Click);
            // 
            // btnEnterGoodsList
            // 
            this.btnEnterGoodsList.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnEnterGoodsList.BackColor = System.Drawing.Color.FromArgb(214, 226, 237);
            this.btnEnterGoodsList.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(118, 149, 177);
            this.btnEnterGoodsList.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(118, 149, 177);
            this.btnEnterGoodsList.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(229, 237, 245);
            this.btnEnterGoodsList.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnEnterGoodsList.Location = new System.Drawing.Point(727, 543);
            this.btnEnterGoodsList.Name = "btnEnterGoodsList";
            this.btnEnterGoodsList.Size = new System.Drawing.Size(75, 23);
            this.btnEnterGoodsList.TabIndex = 62;
            this.btnEnterGoodsList.Text = "货物清单(&A)";
            this.btnEnterGoodsList.UseVisualStyleBackColor = false;
            this.btnEnterGoodsList.Click += new System.EventHandler(this.btnEnterGoodsList_Click);
            // 
            // btnStowageEnterBound
            // 
            this.btnStowageEnterBound.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnStowageEnterBound.BackColor = System.Drawing.Color.FromArgb(214, 226, 237);
            this.btnStowageEnterBound.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(118, 149, 177);
            this.btnStowageEnterBound.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(118, 149, 177);
            this.btnStowageEnterBound.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(229, 237, 245);
            this.btnStowageEnterBound.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnStowageEnterBound.Location = new System.Drawing.Point(859, 543);
            this.btnStowageEnterBound.Name = "btnStowageEnterBound";
            this.btnStowageEnterBound.Size = new System.Drawing.Size(75, 23);
            this.btnStowageEnterBound.TabIndex = 64;
            this.btnStowageEnterBound.Text = "配载入库";
            this.btnStowageEnterBound.UseVisualStyleBackColor = false;
            this.btnStowageEnterBound.Click += new System.EventHandler(this.btnStowageEnterBound_Click);
            // 
            // btnEnterExpert
            // 
            this.btnEnterExpert.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnEnterExpert.BackColor = System.Drawing.Color.FromArgb(214, 226, 237);
            this.btnEnterExpert.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(118, 149, 177);
            this.btnEnterExpert.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(118, 149, 177);
            this.btnEnterExpert.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(229, 237, 245);
            this.btnEnterExpert.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnEnterExpert.Location = new System.Drawing.Point(934, 543);
            this.btnEnterExpert.Name = "btnEnterExpert";
            this.btnEnterExpert.Size = new System.Drawing.Size(57, 23);
            this.btnEnterExpert.TabIndex = 65;
            this.btnEnterExpert.Text = "导出(&X)";
            this.btnEnterExpert.UseVisualStyleBackColor = false;
            this.btnEnterExpert.Click += new System.EventHandler(this.btnEnterExpert_Click);
            // 
            // btnEnterPrint
            // 
            this.btnEnterPrint.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnEnterPrint.BackColor = System.Drawing.Color.FromArgb(214, 226, 237);
            this.btnEnterPrint.Enabled = false;
            this.btnEnterPrint.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(118, 149, 177);
            this.btnEnterPrint.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(118, 149, 177);
            this.btnEnterPrint.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(229, 237, 245);
            this.btnEnterPrint.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnEnterPrint.Location = new System.Drawing.Point(531, 549);
            this.btnEnterPrint.Name = "btnEnterPrint";
            this.btnEnterPrint.Size = new System.Drawing.Size(57, 23);
            this.btnEnterPrint.TabIndex = 66;
            this.btnEnterPrint.Text = "打印(&P)";
            this.btnEnterPrint.UseVisualStyleBackColor = false;
            this.btnEnterPrint.Visible = false;
            this.btnEnterPrint.Click += new System.EventHandler(this.btnEnterPrint_Click);
            // 
            // btnEnterSenior
            // 
            this.btnEnterSenior.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnEnterSenior.BackColor = System.Drawing.Color.FromArgb(214, 226, 237);
            this.btnEnterSenior.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(118, 149, 177);
            this.btnEnterSenior.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(118, 149, 177);
            this.btnEnterSenior.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(229, 237, 245);
            this.btnEnterSenior.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnEnterSenior.Location = new System.Drawing.Point(234, 544);
            this.btnEnterSenior.Name = "btnEnterSenior";
            this.btnEnterSenior.Size = new System.Drawing.Size(52, 23);
            this.btnEnterSenior.TabIndex = 61;
            this.btnEnterSenior.Text = "高级";
            this.btnEnterSenior.UseVisualStyleBackColor = false;
            this.btnEnterSenior.Visible = false;
            this.btnEnterSenior.Click += new System.EventHandler(this.btnEnterSenior_Click);
            // 
            // btnEnterLookup
            // 
            this.btnEnterLookup.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnEnterLookup.BackColor = System.Drawing.Color.FromArgb(214, 226, 237);
            this.btnEnterLookup.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(118, 149, 177);
            this.btnEnterLookup.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(118, 149, 177);
            this.btnEnterLookup.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(229, 237, 245);
            this.btnEnterLookup.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnEnterLookup.Location = new System.Drawing.Point(182, 544);
            this.btnEnterLookup.Name = "btnEnterLookup";
            this.btnEnterLookup.Size = new System.Drawing.Size(52, 23);
            this.btnEnterLookup.TabIndex = 60;
            this.btnEnterLookup.Text = "查找";
            this.btnEnterLookup.UseVisualStyleBackColor = false;
            this.btnEnterLookup.Click += new System.EventHandler(this.btnEnterLookup_Click);
            // 
            // label4
            // 
            this.label4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(7, 549);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(77, 12);
            this.label4.TabIndex = 58;
            this.label4.Text = "运输合同号：";
            // 
            // validationProvider1
            // 
            this.validationProvider1.ErrorNotifyType = TaldaNia.LeasedLine.WinForm.Controls.Validation.ErrorNotifyType.MessageBox;
            requiredValidator1.ControlToValidate = this.tbStowageEnterNumber;
            requiredValidator1.ErrorMessage = "请输入正确的配载单号";
            requiredValidator1.InitialValue = null;
            this.validationProvider1.Validators.Add(requiredValidator1);
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.BackColor = System.Drawing.Color.FromArgb(151, 196, 219);
            this.panel1.Controls.Add(this.wDtxtPlateNumber);
            this.panel1.Controls.Add(this.wDtxtDriver);
            this.panel1.Controls.Add(this.btnEmpty);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.btnSearch);
            this.panel1.Controls.Add(this.cboArrivePoint);
            this.panel1.Controls.Add(this.label5);
            this.panel1.Controls.Add(this.cboBeginPoint);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Location = new System.Drawing.Point(4, 5);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(987, 47);
            this.panel1.TabIndex = 68;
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
            this.btnEmpty.BackColor = System.Drawing.Color.FromArgb(214, 226, 237);
            this.btnEmpty.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(118, 149, 177);
            this.btnEmpty.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(118, 149, 177);
            this.btnEmpty.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(229, 237, 245);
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
            this.btnSearch.BackColor = System.Drawing.Color.FromArgb(214, 226, 237);
            this.btnSearch.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(118, 149, 177);
            this.btnSearch.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(118, 149, 177);
            this.btnSearch.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(229, 237, 245);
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
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(327, 17);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(65, 12);
            this.label2.TabIndex = 18;
            this.label2.Text = "起运网点：";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(166, 16);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(53, 12);
            this.label3.TabIndex = 14;
            this.label3.Text = "驾驶员：";
            // 
            // wDdgvStowageListEnterBound
            // 
            this.wDdgvStowageListEnterBound.AllowUserToAddRows = false;
            this.wDdgvStowageListEnterBound.AllowUserToDeleteRows = false;
            this.wDdgvStowageListEnterBound.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.wDdgvStowageListEnterBound.BackgroundColor = System.Drawing.Color.White;
            this.wDdgvStowageListEnterBound.ColumHeaderForColor = System.Drawing.Color.Blue;
            this.wDdgvStowageListEnterBound.ColumnHeaderBackColor = System.Drawing.Color.FromArgb(207, 225, 233);
            this.wDdgvStowageListEnterBound.ColumnHeaderFont = new System.Drawing.Font("宋体", 10F);
            this.wDdgvStowageListEnterBound.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.wDdgvStowageListEnterBound.GridColor = System.Drawing.Color.FromArgb(236, 233, 216);
            this.wDdgvStowageListEnterBound.Location = new System.Drawing.Point(4, 58);
            this.wDdgvStowageListEnterBound.Name = "wDdgvStowageListEnterBound";
            this.wDdgvStowageListEnterBound.RowHeadersVisible = false;
            this.wDdgvStowageListEnterBound.RowTemplate.Height = 23;
            this.wDdgvStowageListEnterBound.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.wDdgvStowageListEnterBound.Size = new System.Drawing.Size(987, 470);
            this.wDdgvStowageListEnterBound.TabIndex = 67;
            this.wDdgvStowageListEnterBound.u_Amount = null;
            this.wDdgvStowageListEnterBound.u_CheckboxHeadNames = null;
            this.wDdgvStowageListEnterBound.u_CombinFont = new System.Drawing.Font("宋体", 9F);
            this.wDdgvStowageListEnterBound.u_GridColumnsStyleList = null;
            this.wDdgvStowageListEnterBound.u_LinkLabelHeadNames = null;
            this.wDdgvStowageListEnterBound.u_SpanFont = new System.Drawing.Font("宋体", 12F);
            // 
            // wdBackgroundStowageEnterBound
            // 
            this.wdBackgroundStowageEnterBound.Alpha = 150;
            this.wdBackgroundStowageEnterBound.IsNesshadeLayer = true;
            this.wdBackgroundStowageEnterBound.IsShowMessage = false;
            this.wdBackgroundStowageEnterBound.MessageTip = null;
            this.wdBackgroundStowageEnterBound.ShowControl = this.wDdgvStowageListEnterBound;
            this.wdBackgroundStowageEnterBound.WaitingDate = 0;
            this.wdBackgroundStowageEnterBound.DoWork += new System.ComponentModel.DoWorkEventHandler(this.wdBackgroundStowageEnterBound_DoWork);
            this.wdBackgroundStowageEnterBound.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.wdBackgroundStowageEnterBound_RunWorkerCompleted);
            // 
            // wdBackgroundStowageEnterBoundSave
            // 
            this.wdBackgroundStowageEnterBoundSave.Alpha = 150;
            this.wdBackgroundStowageEnterBoundSave.IsNesshadeLayer = true;
            this.wdBackgroundStowageEnterBoundSave.IsShowMessage = false;
            this.wdBackgroundStowageEnterBoundSave.MessageTip = null;
            this.wdBackgroundStowageEnterBoundSave.ShowControl = this;
            this.wdBackgroundStowageEnterBoundSave.WaitingDate = 0;
            this.wdBackgroundStowageEnterBoundSave.DoWork += new System.ComponentModel.DoWorkEventHandler(this.wdBackgroundStowageEnterBoundSave_DoWork);
            this.wdBackgroundStowageEnterBoundSave.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.wdBackgroundStowageEnterBoundSave_RunWorkerCompleted);
            // 
            // FrmStowageEnterBound
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(999, 586);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.wDdgvStowageListEnterBound);
            this.Controls.Add(this.btnEnterBoundList);
            this.Controls.Add(this.btnEnterGoodsList);
            this.Controls.Add(this.btnStowageEnterBound);
            this.Controls.Add(this.btnEnterExpert);
            this.Controls.Add(this.btnEnterPrint);
            this.Controls.Add(this.btnEnterSenior);
            this.Controls.Add(this.btnEnterLookup);
            this.Controls.Add(this.tbStowageEnterNumber);
            this.Controls.Add(this.label4);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FrmStowageEnterBound";
            this.Text = "配载入库";
            this.Load += new System.EventHandler(this.FrmStowageEnterBound_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.wDdgvStowageListEnterBound)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private TaldaNia.LeasedLine.WinForm.UIBase.ButtonX btnEnterBoundList;
        private TaldaNia.LeasedLine.WinForm.UIBase.ButtonX btnEnterGoodsList;
        private TaldaNia.LeasedLine.WinForm.UIBase.ButtonX btnStowageEnterBound;
        private TaldaNia.LeasedLine.WinForm.UIBase.ButtonX btnEnterExpert;
        private TaldaNia.LeasedLine.WinForm.UIBase.ButtonX btnEnterPrint;
        private TaldaNia.LeasedLine.WinForm.UIBase.ButtonX btnEnterSenior;
        private TaldaNia.LeasedLine.WinForm.UIBase.ButtonX btnEnterLookup;
        private System.Windows.Forms.TextBox tbStowageEnterNumber;
        private System.Windows.Forms.Label label4;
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
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private TaldaNia.LeasedLine.WinForm.Controls.WD_DataGridView wDdgvStowageListEnterBound;
        private TaldaNia.LeasedLine.WinForm.Controls.WDBackgroundWorker wdBackgroundStowageEnterBound;
        private TaldaNia.LeasedLine.WinForm.Controls.WDBackgroundWorker wdBackgroundStowageEnterBoundSave;
    }
}
