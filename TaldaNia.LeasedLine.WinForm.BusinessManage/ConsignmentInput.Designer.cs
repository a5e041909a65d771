namespace TaldaNia.LeasedLine.WinForm.BusinessManage
{
    partial class ConsignmentInput
    {
        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法（控件声明在 ConsignmentInput.cs 中）
        /// </summary>
        private void InitializeComponent()
        {
            this.lblContactCorp = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.dtpTime = new System.Windows.Forms.DateTimePicker();
            this.label3 = new System.Windows.Forms.Label();
            this.lblSN = new System.Windows.Forms.Label();
            this.txtCreateSN = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.cboParentbranchInfoIDStart = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.cboParentBranchInfoIDEnd = new System.Windows.Forms.ComboBox();
            this.webEndInfo = new System.Windows.Forms.WebBrowser();
            this.label9 = new System.Windows.Forms.Label();
            this.txtSN = new TaldaNia.LeasedLine.WinForm.Controls.TextBoxX();
            this.btnFind = new TaldaNia.LeasedLine.WinForm.UIBase.ButtonX();
            this.btnAdd = new TaldaNia.LeasedLine.WinForm.UIBase.ButtonX();
            this.btnEdit = new TaldaNia.LeasedLine.WinForm.UIBase.ButtonX();
            this.btnSave = new TaldaNia.LeasedLine.WinForm.UIBase.ButtonX();
            this.btnCancel = new TaldaNia.LeasedLine.WinForm.UIBase.ButtonX();
            this.btnInvalid = new TaldaNia.LeasedLine.WinForm.UIBase.ButtonX();
            this.btnPrint = new TaldaNia.LeasedLine.WinForm.UIBase.ButtonX();
            this.btnPrintingWith = new TaldaNia.LeasedLine.WinForm.UIBase.ButtonX();
            this.buttonX1 = new TaldaNia.LeasedLine.WinForm.UIBase.ButtonX();
            this.UploadBackListBtn = new TaldaNia.LeasedLine.WinForm.UIBase.ButtonX();
            this.btnExit = new TaldaNia.LeasedLine.WinForm.UIBase.ButtonX();
            this.label5 = new System.Windows.Forms.Label();
            this.rdbNoSample = new System.Windows.Forms.RadioButton();
            this.rdbSample = new System.Windows.Forms.RadioButton();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.wdBWBindData = new TaldaNia.LeasedLine.WinForm.Controls.WDBackgroundWorker();
            this.wdBWSaveConsignmentInfo = new TaldaNia.LeasedLine.WinForm.Controls.WDBackgroundWorker();
            this.wdBWEditConsignmentInfo = new TaldaNia.LeasedLine.WinForm.Controls.WDBackgroundWorker();
            this.wdBWInvalidConsignmentInfo = new TaldaNia.LeasedLine.WinForm.Controls.WDBackgroundWorker();
            this.wdBwBindStartWebsiteInfo = new TaldaNia.LeasedLine.WinForm.Controls.WDBackgroundWorker();
            this.wdBwBindEndWebsiteInfo = new TaldaNia.LeasedLine.WinForm.Controls.WDBackgroundWorker();
            this.wdBGetConsignmentInfo = new TaldaNia.LeasedLine.WinForm.Controls.WDBackgroundWorker();
            this.upload = new TaldaNia.LeasedLine.WinForm.Controls.WDBackgroundWorker();
            this.wdXieyiPrint = new TaldaNia.LeasedLine.WinForm.Controls.WDBackgroundWorker();
            this.SuspendLayout();
            // 
            // lblContactCorp
            // 
            this.lblContactCorp.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lblContactCorp.AutoSize = true;
            this.lblContactCorp.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold);
            this.lblContactCorp.Location = new System.Drawing.Point(420, 9);
            this.lblContactCorp.Name = "lblContactCorp";
            this.lblContactCorp.TabIndex = 0;
            this.lblContactCorp.Text = "货物托运单";
            // 
            // label8
            // 
            this.label8.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(8, 42);
            this.label8.Name = "label8";
            this.label8.TabIndex = 1;
            this.label8.Text = "托运日期";
            // 
            // dtpTime
            // 
            this.dtpTime.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.dtpTime.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpTime.Location = new System.Drawing.Point(67, 38);
            this.dtpTime.Name = "dtpTime";
            this.dtpTime.Size = new System.Drawing.Size(110, 21);
            this.dtpTime.TabIndex = 2;
            // 
            // label1
            // 
            this.label1.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(190, 42);
            this.label1.Name = "label1";
            this.label1.TabIndex = 3;
            this.label1.Text = "起始网点";
            // 
            // cboParentbranchInfoIDStart
            // 
            this.cboParentbranchInfoIDStart.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.cboParentbranchInfoIDStart.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboParentbranchInfoIDStart.FormattingEnabled = true;
            this.cboParentbranchInfoIDStart.Location = new System.Drawing.Point(249, 38);
            this.cboParentbranchInfoIDStart.Name = "cboParentbranchInfoIDStart";
            this.cboParentbranchInfoIDStart.Size = new System.Drawing.Size(130, 20);
            this.cboParentbranchInfoIDStart.TabIndex = 4;
            this.cboParentbranchInfoIDStart.SelectedValueChanged += new System.EventHandler(this.cboParentbranchInfoIDStart_SelectedValueChanged);
            // 
            // label2
            // 
            this.label2.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(392, 42);
            this.label2.Name = "label2";
            this.label2.TabIndex = 5;
            this.label2.Text = "目的网点";
            // 
            // cboParentBranchInfoIDEnd
            // 
            this.cboParentBranchInfoIDEnd.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.cboParentBranchInfoIDEnd.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboParentBranchInfoIDEnd.FormattingEnabled = true;
            this.cboParentBranchInfoIDEnd.Location = new System.Drawing.Point(451, 38);
            this.cboParentBranchInfoIDEnd.Name = "cboParentBranchInfoIDEnd";
            this.cboParentBranchInfoIDEnd.Size = new System.Drawing.Size(130, 20);
            this.cboParentBranchInfoIDEnd.TabIndex = 6;
            this.cboParentBranchInfoIDEnd.SelectedValueChanged += new System.EventHandler(this.cboParentBranchInfoIDEnd_SelectedValueChanged);
            this.cboParentBranchInfoIDEnd.Leave += new System.EventHandler(this.cboParentBranchInfoIDEnd_Leave);
            // 
            // label3
            // 
            this.label3.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(660, 42);
            this.label3.Name = "label3";
            this.label3.TabIndex = 7;
            this.label3.Text = "托运单号";
            // 
            // lblSN
            // 
            this.lblSN.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lblSN.AutoSize = true;
            this.lblSN.ForeColor = System.Drawing.Color.Red;
            this.lblSN.Location = new System.Drawing.Point(719, 42);
            this.lblSN.Name = "lblSN";
            this.lblSN.TabIndex = 8;
            this.lblSN.Text = "----系统生成----";
            // 
            // txtCreateSN
            // 
            this.txtCreateSN.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.txtCreateSN.Location = new System.Drawing.Point(719, 38);
            this.txtCreateSN.MaxLength = 20;
            this.txtCreateSN.Name = "txtCreateSN";
            this.txtCreateSN.Size = new System.Drawing.Size(150, 21);
            this.txtCreateSN.TabIndex = 9;
            this.txtCreateSN.Visible = false;
            // 
            // webEndInfo
            // 
            this.webEndInfo.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.webEndInfo.Location = new System.Drawing.Point(0, 66);
            this.webEndInfo.MinimumSize = new System.Drawing.Size(20, 20);
            this.webEndInfo.Name = "webEndInfo";
            this.webEndInfo.Size = new System.Drawing.Size(970, 430);
            this.webEndInfo.TabIndex = 10;
            this.webEndInfo.DocumentCompleted += new System.Windows.Forms.WebBrowserDocumentCompletedEventHandler(this.webEndInfo_DocumentCompleted);
            // 
            // label9
            // 
            this.label9.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(5, 513);
            this.label9.Name = "label9";
            this.label9.TabIndex = 11;
            this.label9.Text = "托运单号：";
            // 
            // txtSN
            // 
            this.txtSN.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.txtSN.Location = new System.Drawing.Point(70, 509);
            this.txtSN.Name = "txtSN";
            this.txtSN.Size = new System.Drawing.Size(100, 21);
            this.txtSN.TabIndex = 12;
            this.txtSN.TextChanged += new System.EventHandler(this.txtSN_TextChanged);
            // 
            // btnFind
            // 
            this.btnFind.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.btnFind.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(226)))), ((int)(((byte)(237)))));
            this.btnFind.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(149)))), ((int)(((byte)(177)))));
            this.btnFind.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(149)))), ((int)(((byte)(177)))));
            this.btnFind.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(237)))), ((int)(((byte)(245)))));
            this.btnFind.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnFind.Location = new System.Drawing.Point(176, 508);
            this.btnFind.Name = "btnFind";
            this.btnFind.Size = new System.Drawing.Size(58, 23);
            this.btnFind.TabIndex = 13;
            this.btnFind.Text = "查找(&F)";
            this.btnFind.UseVisualStyleBackColor = false;
            this.btnFind.Click += new System.EventHandler(this.btnFind_Click);
            // 
            // btnAdd
            // 
            this.btnAdd.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.btnAdd.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(226)))), ((int)(((byte)(237)))));
            this.btnAdd.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(149)))), ((int)(((byte)(177)))));
            this.btnAdd.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(149)))), ((int)(((byte)(177)))));
            this.btnAdd.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(237)))), ((int)(((byte)(245)))));
            this.btnAdd.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAdd.Location = new System.Drawing.Point(244, 508);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(70, 23);
            this.btnAdd.TabIndex = 14;
            this.btnAdd.Text = "新增(&A)";
            this.btnAdd.UseVisualStyleBackColor = false;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // btnEdit
            // 
            this.btnEdit.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.btnEdit.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(226)))), ((int)(((byte)(237)))));
            this.btnEdit.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(149)))), ((int)(((byte)(177)))));
            this.btnEdit.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(149)))), ((int)(((byte)(177)))));
            this.btnEdit.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(237)))), ((int)(((byte)(245)))));
            this.btnEdit.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnEdit.Location = new System.Drawing.Point(316, 508);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new System.Drawing.Size(70, 23);
            this.btnEdit.TabIndex = 15;
            this.btnEdit.Text = "修改(&E)";
            this.btnEdit.UseVisualStyleBackColor = false;
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            // 
            // btnSave
            // 
            this.btnSave.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.btnSave.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(226)))), ((int)(((byte)(237)))));
            this.btnSave.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(149)))), ((int)(((byte)(177)))));
            this.btnSave.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(149)))), ((int)(((byte)(177)))));
            this.btnSave.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(237)))), ((int)(((byte)(245)))));
            this.btnSave.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSave.Location = new System.Drawing.Point(388, 508);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(70, 23);
            this.btnSave.TabIndex = 16;
            this.btnSave.Text = "保存(&S)";
            this.btnSave.UseVisualStyleBackColor = false;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.btnCancel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(226)))), ((int)(((byte)(237)))));
            this.btnCancel.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(149)))), ((int)(((byte)(177)))));
            this.btnCancel.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(149)))), ((int)(((byte)(177)))));
            this.btnCancel.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(237)))), ((int)(((byte)(245)))));
            this.btnCancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCancel.Location = new System.Drawing.Point(460, 508);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(70, 23);
            this.btnCancel.TabIndex = 17;
            this.btnCancel.Text = "取消(&Z)";
            this.btnCancel.UseVisualStyleBackColor = false;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnInvalid
            // 
            this.btnInvalid.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.btnInvalid.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(226)))), ((int)(((byte)(237)))));
            this.btnInvalid.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(149)))), ((int)(((byte)(177)))));
            this.btnInvalid.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(149)))), ((int)(((byte)(177)))));
            this.btnInvalid.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(237)))), ((int)(((byte)(245)))));
            this.btnInvalid.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnInvalid.Location = new System.Drawing.Point(532, 508);
            this.btnInvalid.Name = "btnInvalid";
            this.btnInvalid.Size = new System.Drawing.Size(70, 23);
            this.btnInvalid.TabIndex = 18;
            this.btnInvalid.Text = "作废(&D)";
            this.btnInvalid.UseVisualStyleBackColor = false;
            this.btnInvalid.Click += new System.EventHandler(this.btnInvalid_Click);
            // 
            // btnPrint
            // 
            this.btnPrint.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.btnPrint.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(226)))), ((int)(((byte)(237)))));
            this.btnPrint.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(149)))), ((int)(((byte)(177)))));
            this.btnPrint.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(149)))), ((int)(((byte)(177)))));
            this.btnPrint.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(237)))), ((int)(((byte)(245)))));
            this.btnPrint.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPrint.Location = new System.Drawing.Point(604, 508);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(70, 23);
            this.btnPrint.TabIndex = 19;
            this.btnPrint.Text = "打印(&P)";
            this.btnPrint.UseVisualStyleBackColor = false;
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // btnPrintingWith
            // 
            this.btnPrintingWith.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.btnPrintingWith.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(226)))), ((int)(((byte)(237)))));
            this.btnPrintingWith.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(149)))), ((int)(((byte)(177)))));
            this.btnPrintingWith.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(149)))), ((int)(((byte)(177)))));
            this.btnPrintingWith.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(237)))), ((int)(((byte)(245)))));
            this.btnPrintingWith.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPrintingWith.Location = new System.Drawing.Point(676, 508);
            this.btnPrintingWith.Name = "btnPrintingWith";
            this.btnPrintingWith.Size = new System.Drawing.Size(70, 23);
            this.btnPrintingWith.TabIndex = 20;
            this.btnPrintingWith.Text = "套打(&T)";
            this.btnPrintingWith.UseVisualStyleBackColor = false;
            this.btnPrintingWith.Click += new System.EventHandler(this.btnPrintingWith_Click);
            // 
            // buttonX1
            // 
            this.buttonX1.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.buttonX1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(226)))), ((int)(((byte)(237)))));
            this.buttonX1.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(149)))), ((int)(((byte)(177)))));
            this.buttonX1.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(149)))), ((int)(((byte)(177)))));
            this.buttonX1.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(237)))), ((int)(((byte)(245)))));
            this.buttonX1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonX1.Location = new System.Drawing.Point(748, 508);
            this.buttonX1.Name = "buttonX1";
            this.buttonX1.Size = new System.Drawing.Size(70, 23);
            this.buttonX1.TabIndex = 21;
            this.buttonX1.Text = "协议打印";
            this.buttonX1.UseVisualStyleBackColor = false;
            this.buttonX1.Click += new System.EventHandler(this.buttonX1_Click);
            // 
            // UploadBackListBtn
            // 
            this.UploadBackListBtn.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.UploadBackListBtn.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(226)))), ((int)(((byte)(237)))));
            this.UploadBackListBtn.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(149)))), ((int)(((byte)(177)))));
            this.UploadBackListBtn.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(149)))), ((int)(((byte)(177)))));
            this.UploadBackListBtn.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(237)))), ((int)(((byte)(245)))));
            this.UploadBackListBtn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.UploadBackListBtn.Location = new System.Drawing.Point(820, 508);
            this.UploadBackListBtn.Name = "UploadBackListBtn";
            this.UploadBackListBtn.Size = new System.Drawing.Size(70, 23);
            this.UploadBackListBtn.TabIndex = 22;
            this.UploadBackListBtn.Text = "上传回单";
            this.UploadBackListBtn.UseVisualStyleBackColor = false;
            this.UploadBackListBtn.Click += new System.EventHandler(this.UploadBackListBtn_Click);
            // 
            // btnExit
            // 
            this.btnExit.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.btnExit.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(226)))), ((int)(((byte)(237)))));
            this.btnExit.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(149)))), ((int)(((byte)(177)))));
            this.btnExit.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(149)))), ((int)(((byte)(177)))));
            this.btnExit.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(237)))), ((int)(((byte)(245)))));
            this.btnExit.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnExit.Location = new System.Drawing.Point(892, 508);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(70, 23);
            this.btnExit.TabIndex = 23;
            this.btnExit.Text = "关闭(&C)";
            this.btnExit.UseVisualStyleBackColor = false;
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // label5
            // 
            this.label5.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(8, 480);
            this.label5.Name = "label5";
            this.label5.TabIndex = 30;
            this.label5.Text = "托运单样式：";
            // 
            // rdbNoSample
            // 
            this.rdbNoSample.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.rdbNoSample.AutoSize = true;
            this.rdbNoSample.Location = new System.Drawing.Point(85, 478);
            this.rdbNoSample.Name = "rdbNoSample";
            this.rdbNoSample.TabIndex = 31;
            this.rdbNoSample.TabStop = true;
            this.rdbNoSample.Text = "标准";
            this.rdbNoSample.UseVisualStyleBackColor = true;
            // 
            // rdbSample
            // 
            this.rdbSample.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.rdbSample.AutoSize = true;
            this.rdbSample.Location = new System.Drawing.Point(140, 478);
            this.rdbSample.Name = "rdbSample";
            this.rdbSample.TabIndex = 32;
            this.rdbSample.TabStop = true;
            this.rdbSample.Text = "样本";
            this.rdbSample.UseVisualStyleBackColor = true;
            this.rdbSample.CheckedChanged += new System.EventHandler(this.rdbSample_CheckedChanged);
            // 
            // label6
            // 
            this.label6.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(600, 480);
            this.label6.Name = "label6";
            this.label6.TabIndex = 33;
            this.label6.Text = "";
            // 
            // label7
            // 
            this.label7.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(700, 480);
            this.label7.Name = "label7";
            this.label7.TabIndex = 34;
            this.label7.Text = "";
            // 
            // wdBWBindData
            // 
            this.wdBWBindData.Alpha = 150;
            this.wdBWBindData.IsNesshadeLayer = true;
            this.wdBWBindData.IsShowMessage = false;
            this.wdBWBindData.MessageTip = null;
            this.wdBWBindData.ShowControl = this;
            this.wdBWBindData.WaitingDate = 0;
            this.wdBWBindData.DoWork += new System.ComponentModel.DoWorkEventHandler(this.wdBWBindData_DoWork);
            this.wdBWBindData.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.wdBWBindData_RunWorkerCompleted);
            // 
            // wdBWSaveConsignmentInfo
            // 
            this.wdBWSaveConsignmentInfo.Alpha = 150;
            this.wdBWSaveConsignmentInfo.IsNesshadeLayer = true;
            this.wdBWSaveConsignmentInfo.IsShowMessage = false;
            this.wdBWSaveConsignmentInfo.MessageTip = null;
            this.wdBWSaveConsignmentInfo.ShowControl = this;
            this.wdBWSaveConsignmentInfo.WaitingDate = 0;
            this.wdBWSaveConsignmentInfo.DoWork += new System.ComponentModel.DoWorkEventHandler(this.wdBWSaveConsignmentInfo_DoWork);
            this.wdBWSaveConsignmentInfo.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.wdBWSaveConsignmentInfo_RunWorkerCompleted);
            // 
            // wdBWEditConsignmentInfo
            // 
            this.wdBWEditConsignmentInfo.Alpha = 150;
            this.wdBWEditConsignmentInfo.IsNesshadeLayer = true;
            this.wdBWEditConsignmentInfo.IsShowMessage = false;
            this.wdBWEditConsignmentInfo.MessageTip = null;
            this.wdBWEditConsignmentInfo.ShowControl = this;
            this.wdBWEditConsignmentInfo.WaitingDate = 0;
            this.wdBWEditConsignmentInfo.DoWork += new System.ComponentModel.DoWorkEventHandler(this.wdBWEditConsignmentInfo_DoWork);
            this.wdBWEditConsignmentInfo.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.wdBWEditConsignmentInfo_RunWorkerCompleted);
            // 
            // wdBWInvalidConsignmentInfo
            // 
            this.wdBWInvalidConsignmentInfo.Alpha = 150;
            this.wdBWInvalidConsignmentInfo.IsNesshadeLayer = true;
            this.wdBWInvalidConsignmentInfo.IsShowMessage = false;
            this.wdBWInvalidConsignmentInfo.MessageTip = null;
            this.wdBWInvalidConsignmentInfo.ShowControl = this;
            this.wdBWInvalidConsignmentInfo.WaitingDate = 0;
            this.wdBWInvalidConsignmentInfo.DoWork += new System.ComponentModel.DoWorkEventHandler(this.wdBWInvalidConsignmentInfo_DoWork);
            this.wdBWInvalidConsignmentInfo.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.wdBWInvalidConsignmentInfo_RunWorkerCompleted);
            // 
            // wdBwBindStartWebsiteInfo
            // 
            this.wdBwBindStartWebsiteInfo.Alpha = 150;
            this.wdBwBindStartWebsiteInfo.IsNesshadeLayer = true;
            this.wdBwBindStartWebsiteInfo.IsShowMessage = false;
            this.wdBwBindStartWebsiteInfo.MessageTip = null;
            this.wdBwBindStartWebsiteInfo.ShowControl = this;
            this.wdBwBindStartWebsiteInfo.WaitingDate = 0;
            this.wdBwBindStartWebsiteInfo.DoWork += new System.ComponentModel.DoWorkEventHandler(this.wdBwBindStartWebsiteInfo_DoWork);
            this.wdBwBindStartWebsiteInfo.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.wdBwBindStartWebsiteInfo_RunWorkerCompleted);
            // 
            // wdBwBindEndWebsiteInfo
            // 
            this.wdBwBindEndWebsiteInfo.Alpha = 150;
            this.wdBwBindEndWebsiteInfo.IsNesshadeLayer = true;
            this.wdBwBindEndWebsiteInfo.IsShowMessage = false;
            this.wdBwBindEndWebsiteInfo.MessageTip = null;
            this.wdBwBindEndWebsiteInfo.ShowControl = this;
            this.wdBwBindEndWebsiteInfo.WaitingDate = 0;
            // 
            // wdBGetConsignmentInfo
            // 
            this.wdBGetConsignmentInfo.Alpha = 150;
            this.wdBGetConsignmentInfo.IsNesshadeLayer = true;
            this.wdBGetConsignmentInfo.IsShowMessage = false;
            this.wdBGetConsignmentInfo.MessageTip = null;
            this.wdBGetConsignmentInfo.ShowControl = this;
            this.wdBGetConsignmentInfo.WaitingDate = 0;
            this.wdBGetConsignmentInfo.DoWork += new System.ComponentModel.DoWorkEventHandler(this.wdBGetConsignmentInfo_DoWork);
            this.wdBGetConsignmentInfo.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.wdBGetConsignmentInfo_RunWorkerCompleted);
            // 
            // upload
            // 
            this.upload.Alpha = 150;
            this.upload.IsNesshadeLayer = true;
            this.upload.IsShowMessage = false;
            this.upload.MessageTip = null;
            this.upload.ShowControl = this;
            this.upload.WaitingDate = 0;
            this.upload.DoWork += new System.ComponentModel.DoWorkEventHandler(this.upload_DoWork);
            this.upload.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.upload_RunWorkerCompleted);
            // 
            // wdXieyiPrint
            // 
            this.wdXieyiPrint.Alpha = 150;
            this.wdXieyiPrint.IsNesshadeLayer = true;
            this.wdXieyiPrint.IsShowMessage = false;
            this.wdXieyiPrint.MessageTip = null;
            this.wdXieyiPrint.ShowControl = this;
            this.wdXieyiPrint.WaitingDate = 0;
            this.wdXieyiPrint.DoWork += new System.ComponentModel.DoWorkEventHandler(this.wdXieyiPrint_DoWork);
            this.wdXieyiPrint.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.wdXieyiPrint_RunWorkerCompleted);
            // 
            // ConsignmentInput
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(970, 540);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.rdbSample);
            this.Controls.Add(this.rdbNoSample);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.btnExit);
            this.Controls.Add(this.UploadBackListBtn);
            this.Controls.Add(this.buttonX1);
            this.Controls.Add(this.btnPrintingWith);
            this.Controls.Add(this.btnPrint);
            this.Controls.Add(this.btnInvalid);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnEdit);
            this.Controls.Add(this.btnAdd);
            this.Controls.Add(this.btnFind);
            this.Controls.Add(this.txtSN);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.webEndInfo);
            this.Controls.Add(this.cboParentBranchInfoIDEnd);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.cboParentbranchInfoIDStart);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txtCreateSN);
            this.Controls.Add(this.lblSN);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.dtpTime);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.lblContactCorp);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "ConsignmentInput";
            this.Text = "托运单录入";
            this.Load += new System.EventHandler(this.ConsignmentInput_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
