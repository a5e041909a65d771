namespace TaldaNia.LeasedLine.WinForm.ExchangeManage
{
    partial class FrmExchangeActivation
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

        #region 组件设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            TaldaNia.LeasedLine.WinForm.Controls.Validation.Validators.RequiredValidator requiredValidator1 = new TaldaNia.LeasedLine.WinForm.Controls.Validation.Validators.RequiredValidator();
            TaldaNia.LeasedLine.WinForm.Controls.Validation.Validators.RequiredValidator requiredValidator2 = new TaldaNia.LeasedLine.WinForm.Controls.Validation.Validators.RequiredValidator();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmExchangeActivation));
            this.txtExchangeCode = new TaldaNia.LeasedLine.WinForm.Controls.TextBoxX();
            this.txtPwd = new TaldaNia.LeasedLine.WinForm.Controls.TextBoxX();
            this.label1 = new System.Windows.Forms.Label();
            this.BtnActivation = new TaldaNia.LeasedLine.WinForm.UIBase.ButtonX();
            this.wdbwExchangeActivation = new TaldaNia.LeasedLine.WinForm.Controls.WDBackgroundWorker();
            this.label7 = new System.Windows.Forms.Label();
            this.validationExchangeCode = new TaldaNia.LeasedLine.WinForm.Controls.Validation.ValidationProvider(this.components);
            this.label13 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // txtExchangeCode
            // 
            this.txtExchangeCode.DecimalsLenght = ((byte)(0));
            this.txtExchangeCode.FocusHighlightColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(136)))));
            this.txtExchangeCode.HotColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(95)))), ((int)(((byte)(153)))));
            this.txtExchangeCode.Location = new System.Drawing.Point(116, 35);
            this.txtExchangeCode.MaxLength = 20;
            this.txtExchangeCode.Name = "txtExchangeCode";
            this.txtExchangeCode.NumericOnly = false;
            this.txtExchangeCode.Size = new System.Drawing.Size(216, 21);
            this.txtExchangeCode.TabIndex = 0;
            this.txtExchangeCode.WaterMarkColor = System.Drawing.Color.LightGray;
            this.txtExchangeCode.WaterMarkFont = null;
            this.txtExchangeCode.WaterMarkText = null;
            // 
            // txtPwd
            // 
            this.txtPwd.DecimalsLenght = ((byte)(0));
            this.txtPwd.FocusHighlightColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(136)))));
            this.txtPwd.HotColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(95)))), ((int)(((byte)(153)))));
            this.txtPwd.Location = new System.Drawing.Point(116, 62);
            this.txtPwd.MaxLength = 17;
            this.txtPwd.Name = "txtPwd";
            this.txtPwd.NumericOnly = false;
            this.txtPwd.PasswordChar = '*';
            this.txtPwd.Size = new System.Drawing.Size(216, 21);
            this.txtPwd.TabIndex = 1;
            this.txtPwd.WaterMarkColor = System.Drawing.Color.LightGray;
            this.txtPwd.WaterMarkFont = null;
            this.txtPwd.WaterMarkText = null;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(25, 38);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(89, 12);
            this.label1.TabIndex = 1;
            this.label1.Text = "物流交换代码：";
            // 
            // BtnActivation
            // 
            this.BtnActivation.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(226)))), ((int)(((byte)(237)))));
            this.BtnActivation.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(149)))), ((int)(((byte)(177)))));
            this.BtnActivation.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(149)))), ((int)(((byte)(177)))));
            this.BtnActivation.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(237)))), ((int)(((byte)(245)))));
            this.BtnActivation.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtnActivation.Location = new System.Drawing.Point(116, 89);
            this.BtnActivation.Name = "BtnActivation";
            this.BtnActivation.Size = new System.Drawing.Size(75, 23);
            this.BtnActivation.TabIndex = 3;
            this.BtnActivation.Text = "激活(&A)";
            this.BtnActivation.UseVisualStyleBackColor = false;
            this.BtnActivation.Click += new System.EventHandler(this.BtnActivation_Click);
            // 
            // wdbwExchangeActivation
            // 
            this.wdbwExchangeActivation.Alpha = 150;
            this.wdbwExchangeActivation.IsNesshadeLayer = false;
            this.wdbwExchangeActivation.IsShowMessage = true;
            this.wdbwExchangeActivation.MessageTip = null;
            this.wdbwExchangeActivation.ShowControl = this;
            this.wdbwExchangeActivation.WaitingDate = 0;
            this.wdbwExchangeActivation.DoWork += new System.ComponentModel.DoWorkEventHandler(this.wdbwExchangeActivation_DoWork);
            this.wdbwExchangeActivation.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.wdbwExchangeActivation_RunWorkerCompleted);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(73, 65);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(41, 12);
            this.label7.TabIndex = 19;
            this.label7.Text = "密码：";
            // 
            // validationExchangeCode
            // 
            this.validationExchangeCode.ErrorNotifyType = TaldaNia.LeasedLine.WinForm.Controls.Validation.ErrorNotifyType.ToolTip;
            requiredValidator1.ControlToValidate = this.txtExchangeCode;
            requiredValidator1.ErrorMessage = "物流交换代码不允许为空！";
            requiredValidator1.InitialValue = null;
            requiredValidator2.ControlToValidate = this.txtPwd;
            requiredValidator2.ErrorMessage = "密码不允许为空！";
            requiredValidator2.InitialValue = null;
            this.validationExchangeCode.Validators.Add(requiredValidator1);
            this.validationExchangeCode.Validators.Add(requiredValidator2);
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.ForeColor = System.Drawing.Color.Red;
            this.label13.Location = new System.Drawing.Point(13, 38);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(11, 12);
            this.label13.TabIndex = 60;
            this.label13.Text = "*";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ForeColor = System.Drawing.Color.Red;
            this.label2.Location = new System.Drawing.Point(13, 65);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(11, 12);
            this.label2.TabIndex = 61;
            this.label2.Text = "*";
            // 
            // FrmExchangeActivation
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(403, 167);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.txtPwd);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.txtExchangeCode);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.BtnActivation);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FrmExchangeActivation";
            this.Text = "物流交换代码激活";
            this.Load += new System.EventHandler(this.FrmExchangeActivation_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private TaldaNia.LeasedLine.WinForm.UIBase.ButtonX BtnActivation;
        private System.Windows.Forms.Label label1;
        private TaldaNia.LeasedLine.WinForm.Controls.TextBoxX txtExchangeCode;
    private TaldaNia.LeasedLine.WinForm.Controls.WDBackgroundWorker wdbwExchangeActivation;
        private TaldaNia.LeasedLine.WinForm.Controls.TextBoxX txtPwd;
        private System.Windows.Forms.Label label7;
        private TaldaNia.LeasedLine.WinForm.Controls.Validation.ValidationProvider validationExchangeCode;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label13;

    }
}
