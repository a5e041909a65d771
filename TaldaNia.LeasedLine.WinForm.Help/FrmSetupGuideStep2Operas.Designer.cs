namespace TaldaNia.LeasedLine.WinForm.Help
{
    partial class FrmSetupGuideStep2Operas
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmSetupGuideStep2Operas));
            this.txtEmployeesNumber = new System.Windows.Forms.TextBox();
            this.txtEmployeeName = new System.Windows.Forms.TextBox();
            this.btnSave = new TaldaNia.LeasedLine.WinForm.Help.SetupGuide.Control.GuideButtons();
            this.pnlE = new System.Windows.Forms.Panel();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.txtRegisterDate = new TaldaNia.LeasedLine.WinForm.Controls.UnderLineTextBox();
            this.label23 = new System.Windows.Forms.Label();
            this.txtRegisterName = new TaldaNia.LeasedLine.WinForm.Controls.UnderLineTextBox();
            this.label24 = new System.Windows.Forms.Label();
            this.rdoFemale = new System.Windows.Forms.RadioButton();
            this.rdoMale = new System.Windows.Forms.RadioButton();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.lblTitle = new System.Windows.Forms.Label();
            this.btnClose = new TaldaNia.LeasedLine.WinForm.Help.SetupGuide.Control.GuideButtons();
            this.valUser = new TaldaNia.LeasedLine.WinForm.Controls.Validation.ValidationProvider(this.components);
            this.bgWorkerGet = new TaldaNia.LeasedLine.WinForm.Controls.WDBackgroundWorker();
            this.bgWorkerSet = new TaldaNia.LeasedLine.WinForm.Controls.WDBackgroundWorker();
            this.bgWorkerGetEmployeeList = new TaldaNia.LeasedLine.WinForm.Controls.WDBackgroundWorker();
            this.pnlE.SuspendLayout();
            this.SuspendLayout();
            // 
            // txtEmployeesNumber
            // 
            this.txtEmployeesNumber.Location = new System.Drawing.Point(195, 29);
            this.txtEmployeesNumber.MaxLength = 50;
            this.txtEmployeesNumber.Name = "txtEmployeesNumber";
            this.txtEmployeesNumber.Size = new System.Drawing.Size(147, 21);
            this.txtEmployeesNumber.TabIndex = 4;
            // 
            // txtEmployeeName
            // 
            this.txtEmployeeName.Location = new System.Drawing.Point(195, 64);
            this.txtEmployeeName.MaxLength = 20;
            this.txtEmployeeName.Name = "txtEmployeeName";
            this.txtEmployeeName.Size = new System.Drawing.Size(147, 21);
            this.txtEmployeeName.TabIndex = 60;
            // 
            // btnSave
            // 
            this.btnSave.BackColor = System.Drawing.Color.Transparent;
            this.btnSave.Location = new System.Drawing.Point(221, 401);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(84, 36);
            this.btnSave.TabIndex = 0;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // pnlE
            // 
            this.pnlE.BackColor = System.Drawing.Color.Transparent;
            this.pnlE.Controls.Add(this.label5);
            this.pnlE.Controls.Add(this.label4);
            this.pnlE.Controls.Add(this.txtRegisterDate);
            this.pnlE.Controls.Add(this.label23);
            this.pnlE.Controls.Add(this.rdoMale);
            this.pnlE.Controls.Add(this.txtRegisterName);
            this.pnlE.Controls.Add(this.label24);
            this.pnlE.Controls.Add(this.rdoFemale);
            this.pnlE.Controls.Add(this.label3);
            this.pnlE.Controls.Add(this.txtEmployeeName);
            this.pnlE.Controls.Add(this.label2);
            this.pnlE.Controls.Add(this.txtEmployeesNumber);
            this.pnlE.Controls.Add(this.label1);
            this.pnlE.Location = new System.Drawing.Point(78, 109);
            this.pnlE.Name = "pnlE";
            this.pnlE.Size = new System.Drawing.Size(493, 233);
            this.pnlE.TabIndex = 1;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.ForeColor = System.Drawing.Color.Red;
            this.label5.Location = new System.Drawing.Point(112, 67);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(11, 12);
            this.label5.TabIndex = 70;
            this.label5.Text = "*";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.ForeColor = System.Drawing.Color.Red;
            this.label4.Location = new System.Drawing.Point(112, 32);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(11, 12);
            this.label4.TabIndex = 69;
            this.label4.Text = "*";
            // 
            // txtRegisterDate
            // 
            this.txtRegisterDate.BackColor = System.Drawing.SystemColors.Control;
            this.txtRegisterDate.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtRegisterDate.Location = new System.Drawing.Point(311, 201);
            this.txtRegisterDate.Name = "txtRegisterDate";
            this.txtRegisterDate.ReadOnly = true;
            this.txtRegisterDate.Size = new System.Drawing.Size(147, 14);
            this.txtRegisterDate.TabIndex = 68;
            //
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(246, 201);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(65, 12);
            this.label23.TabIndex = 67;
            this.label23.Text = "登记日期：";
            
            
            // 
            // txtRegisterName
            // 
            this.txtRegisterName.BackColor = System.Drawing.SystemColors.Control;
            this.txtRegisterName.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtRegisterName.Location = new System.Drawing.Point(75, 201);
            this.txtRegisterName.Name = "txtRegisterName";
            this.txtRegisterName.ReadOnly = true;
            this.txtRegisterName.Size = new System.Drawing.Size(147, 14);
            this.txtRegisterName.TabIndex = 66;
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(19, 201);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(53, 12);
            this.label24.TabIndex = 65;
            this.label24.Text = "登记人：";
            // 
            // rdoFemale
            // 
            this.rdoFemale.AutoSize = true;
            this.rdoFemale.Location = new System.Drawing.Point(236, 103);
            this.rdoFemale.Name = "rdoFemale";
            this.rdoFemale.Size = new System.Drawing.Size(35, 16);
            this.rdoFemale.TabIndex = 64;
            this.rdoFemale.Text = "女";
            this.rdoFemale.UseVisualStyleBackColor = true;
            // 
            // rdoMale
            // 
            this.rdoMale.AutoSize = true;
            this.rdoMale.Checked = true;
            this.rdoMale.Location = new System.Drawing.Point(195, 103);
            this.rdoMale.Name = "rdoMale";
            this.rdoMale.Size = new System.Drawing.Size(35, 16);
            this.rdoMale.TabIndex = 63;
            this.rdoMale.TabStop = true;
            this.rdoMale.Text = "男";
            this.rdoMale.UseVisualStyleBackColor = true;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(148, 105);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(41, 12);
            this.label3.TabIndex = 62;
            this.label3.Text = "性别：";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(124, 67);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(65, 12);
            this.label2.TabIndex = 59;
            this.label2.Text = "员工姓名：";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(124, 32);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(65, 12);
            this.label1.TabIndex = 3;
            this.label1.Text = "员工编号：";
            // 
            // lblTitle
            // 
            this.lblTitle.AutoSize = true;
            this.lblTitle.BackColor = System.Drawing.Color.Transparent;
            this.lblTitle.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblTitle.Location = new System.Drawing.Point(21, 19);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(110, 31);
            this.lblTitle.TabIndex = 6;
            this.lblTitle.Text = "新增员工";
            // 
            // btnClose
            // 
            this.btnClose.BackColor = System.Drawing.Color.Transparent;
            this.btnClose.ButtonType = TaldaNia.LeasedLine.WinForm.Help.SetupGuide.Control.GuideButtons.ButtonTypes.关闭;
            this.btnClose.Location = new System.Drawing.Point(348, 401);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(84, 36);
            this.btnClose.TabIndex = 7;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // valUser
            // 
            this.valUser.ErrorNotifyType = TaldaNia.LeasedLine.WinForm.Controls.Validation.ErrorNotifyType.ErrorProviderWithTips;
            TaldaNia.LeasedLine.WinForm.Controls.Validation.Validators.RequiredValidator requiredValidator1 = new TaldaNia.LeasedLine.WinForm.Controls.Validation.Validators.RequiredValidator();
            TaldaNia.LeasedLine.WinForm.Controls.Validation.Validators.RequiredValidator requiredValidator2 = new TaldaNia.LeasedLine.WinForm.Controls.Validation.Validators.RequiredValidator();
            requiredValidator1.ControlToValidate = this.txtEmployeesNumber;
            requiredValidator1.ErrorMessage = "员工编号不能为空！";
            requiredValidator1.InitialValue = null;
            requiredValidator2.ControlToValidate = this.txtEmployeeName;
            requiredValidator2.ErrorMessage = "员工姓名不能为空！";
            requiredValidator2.InitialValue = null;
            this.valUser.Validators.Add(requiredValidator1);
            this.valUser.Validators.Add(requiredValidator2);
            // 
            // bgWorkerGet
            // 
            this.bgWorkerGet.Alpha = 150;
            this.bgWorkerGet.IsNesshadeLayer = true;
            this.bgWorkerGet.IsShowMessage = false;
            this.bgWorkerGet.MessageTip = null;
            this.bgWorkerGet.ShowControl = this;
            this.bgWorkerGet.WaitingDate = 0;
            this.bgWorkerGet.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgWorkerGet_DoWork);
            this.bgWorkerGet.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgWorkerGet_RunWorkerCompleted);
            // 
            // bgWorkerSet
            // 
            this.bgWorkerSet.Alpha = 150;
            this.bgWorkerSet.IsNesshadeLayer = true;
            this.bgWorkerSet.IsShowMessage = false;
            this.bgWorkerSet.MessageTip = null;
            this.bgWorkerSet.ShowControl = this;
            this.bgWorkerSet.WaitingDate = 0;
            this.bgWorkerSet.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgWorkerSet_DoWork);
            this.bgWorkerSet.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgWorkerSet_RunWorkerCompleted);
            // 
            // bgWorkerGetEmployeeList
            // 
            this.bgWorkerGetEmployeeList.Alpha = 150;
            this.bgWorkerGetEmployeeList.IsNesshadeLayer = true;
            this.bgWorkerGetEmployeeList.IsShowMessage = false;
            this.bgWorkerGetEmployeeList.MessageTip = null;
            this.bgWorkerGetEmployeeList.ShowControl = this;
            this.bgWorkerGetEmployeeList.WaitingDate = 0;
            this.bgWorkerGetEmployeeList.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgWorkerGetEmployeeList_DoWork);
            // 
            // FrmSetupGuideStep2Operas
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(660, 440);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.lblTitle);
            this.Controls.Add(this.pnlE);
            this.Controls.Add(this.btnSave);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FrmSetupGuideStep2Operas";
            this.Text = "FrmSetupGuideStep2Add";
            this.Load += new System.EventHandler(this.FrmSetupGuideStep2Operas_Load);
            this.pnlE.ResumeLayout(false);
            this.pnlE.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private TaldaNia.LeasedLine.WinForm.Help.SetupGuide.Control.GuideButtons btnSave;
        private System.Windows.Forms.Panel pnlE;
        private System.Windows.Forms.TextBox txtEmployeesNumber;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtEmployeeName;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.RadioButton rdoFemale;
        private System.Windows.Forms.RadioButton rdoMale;
        private System.Windows.Forms.Label label3;
        private TaldaNia.LeasedLine.WinForm.Controls.UnderLineTextBox txtRegisterName;
        private System.Windows.Forms.Label label24;
        private TaldaNia.LeasedLine.WinForm.Controls.UnderLineTextBox txtRegisterDate;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Label lblTitle;
        private TaldaNia.LeasedLine.WinForm.Help.SetupGuide.Control.GuideButtons btnClose;
        private TaldaNia.LeasedLine.WinForm.Controls.Validation.ValidationProvider valUser;
        private TaldaNia.LeasedLine.WinForm.Controls.WDBackgroundWorker bgWorkerGet;
        private TaldaNia.LeasedLine.WinForm.Controls.WDBackgroundWorker bgWorkerSet;
        private TaldaNia.LeasedLine.WinForm.Controls.WDBackgroundWorker bgWorkerGetEmployeeList;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
    }
}
