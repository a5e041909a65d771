namespace TaldaNia.LeasedLine.WinForm.OtherTools
{
    partial class FrmMileageInquiry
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            TaldaNia.LeasedLine.WinForm.Controls.Validation.Validators.RequiredValidator requiredValidator1 = new TaldaNia.LeasedLine.WinForm.Controls.Validation.Validators.RequiredValidator();
            TaldaNia.LeasedLine.WinForm.Controls.Validation.Validators.RequiredValidator requiredValidator2 = new TaldaNia.LeasedLine.WinForm.Controls.Validation.Validators.RequiredValidator();
            TaldaNia.LeasedLine.WinForm.Controls.Validation.Validators.RequiredValidator requiredValidator3 = new TaldaNia.LeasedLine.WinForm.Controls.Validation.Validators.RequiredValidator();
            TaldaNia.LeasedLine.WinForm.Controls.Validation.Validators.RequiredValidator requiredValidator4 = new TaldaNia.LeasedLine.WinForm.Controls.Validation.Validators.RequiredValidator();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmMileageInquiry));
            this.cboStartProvince = new System.Windows.Forms.ComboBox();
            this.cboStartCity = new System.Windows.Forms.ComboBox();
            this.cboEndProvince = new System.Windows.Forms.ComboBox();
            this.cboEndCity = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.lblResult = new System.Windows.Forms.Label();
            this.btnLookup = new System.Windows.Forms.Button();
            this.validationProvider1 = new TaldaNia.LeasedLine.WinForm.Controls.Validation.ValidationProvider(this.components);
            this.wdBackgroundWorker1 = new TaldaNia.LeasedLine.WinForm.Controls.WDBackgroundWorker();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.webBrowser = new System.Windows.Forms.WebBrowser();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // cboStartProvince
            // 
            this.cboStartProvince.FormattingEnabled = true;
            this.cboStartProvince.Location = new System.Drawing.Point(67, 8);
            this.cboStartProvince.Name = "cboStartProvince";
            this.cboStartProvince.Size = new System.Drawing.Size(121, 20);
            this.cboStartProvince.TabIndex = 4;
            this.cboStartProvince.SelectedIndexChanged += new System.EventHandler(this.cboStartProvince_SelectedIndexChanged);
            // 
            // cboStartCity
            // 
            this.cboStartCity.FormattingEnabled = true;
            this.cboStartCity.Location = new System.Drawing.Point(203, 8);
            this.cboStartCity.Name = "cboStartCity";
            this.cboStartCity.Size = new System.Drawing.Size(121, 20);
            this.cboStartCity.TabIndex = 5;
            // 
            // cboEndProvince
            // 
            this.cboEndProvince.Location = new System.Drawing.Point(399, 8);
            this.cboEndProvince.Name = "cboEndProvince";
            this.cboEndProvince.Size = new System.Drawing.Size(121, 20);
            this.cboEndProvince.TabIndex = 1;
            this.cboEndProvince.SelectedIndexChanged += new System.EventHandler(this.cboEndProvince_SelectedIndexChanged);
            // 
            // cboEndCity
            // 
            this.cboEndCity.FormattingEnabled = true;
            this.cboEndCity.Location = new System.Drawing.Point(535, 8);
            this.cboEndCity.Name = "cboEndCity";
            this.cboEndCity.Size = new System.Drawing.Size(121, 20);
            this.cboEndCity.TabIndex = 2;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(340, 12);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(53, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "目的地：";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(8, 12);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(53, 12);
            this.label2.TabIndex = 3;
            this.label2.Text = "出发地：";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(743, 12);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(59, 12);
            this.label3.TabIndex = 7;
            this.label3.Text = "查询结果:";
            this.label3.Visible = false;
            // 
            // lblResult
            // 
            this.lblResult.AutoSize = true;
            this.lblResult.Location = new System.Drawing.Point(802, 12);
            this.lblResult.Name = "lblResult";
            this.lblResult.Size = new System.Drawing.Size(0, 12);
            this.lblResult.TabIndex = 8;
            // 
            // btnLookup
            // 
            this.btnLookup.Location = new System.Drawing.Point(662, 8);
            this.btnLookup.Name = "btnLookup";
            this.btnLookup.Size = new System.Drawing.Size(75, 21);
            this.btnLookup.TabIndex = 6;
            this.btnLookup.Text = "查询";
            this.btnLookup.UseVisualStyleBackColor = true;
            this.btnLookup.Click += new System.EventHandler(this.btnLookup_Click);
            // 
            // validationProvider1
            // 
            this.validationProvider1.ErrorNotifyType = TaldaNia.LeasedLine.WinForm.Controls.Validation.ErrorNotifyType.ErrorProvider;
            requiredValidator1.ControlToValidate = this.cboStartProvince;
            requiredValidator1.ErrorMessage = "请选择出发省份！";
            requiredValidator1.InitialValue = "--请选择省份--";
            requiredValidator2.ControlToValidate = this.cboStartCity;
            requiredValidator2.ErrorMessage = "请选择出发城市";
            requiredValidator2.InitialValue = "--请选择城市--";
            requiredValidator3.ControlToValidate = this.cboEndProvince;
            requiredValidator3.ErrorMessage = "请选择目的省份";
            requiredValidator3.InitialValue = "--请选择省份--";
            requiredValidator4.ControlToValidate = this.cboEndCity;
            requiredValidator4.ErrorMessage = "请选择目的城市！";
            requiredValidator4.InitialValue = "--请选择城市--";
            this.validationProvider1.Validators.Add(requiredValidator1);
            this.validationProvider1.Validators.Add(requiredValidator2);
            this.validationProvider1.Validators.Add(requiredValidator3);
            this.validationProvider1.Validators.Add(requiredValidator4);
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
            // panel1
            // 
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.lblResult);
            this.panel1.Controls.Add(this.btnLookup);
            this.panel1.Controls.Add(this.cboEndProvince);
            this.panel1.Controls.Add(this.cboStartCity);
            this.panel1.Controls.Add(this.cboEndCity);
            this.panel1.Controls.Add(this.cboStartProvince);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(867, 38);
            this.panel1.TabIndex = 9;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.webBrowser);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(0, 38);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(867, 552);
            this.panel2.TabIndex = 10;
            // 
            // webBrowser
            // 
            this.webBrowser.Dock = System.Windows.Forms.DockStyle.Fill;
            this.webBrowser.Location = new System.Drawing.Point(0, 0);
            this.webBrowser.MinimumSize = new System.Drawing.Size(20, 20);
            this.webBrowser.Name = "webBrowser";
            this.webBrowser.Size = new System.Drawing.Size(867, 552);
            this.webBrowser.TabIndex = 0;
            // 
            // FrmMileageInquiry
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(867, 590);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmMileageInquiry";
            this.Text = "里程查询";
            this.Load += new System.EventHandler(this.FrmMileageInquiry_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label lblResult;
        private System.Windows.Forms.ComboBox cboEndProvince;
        private System.Windows.Forms.ComboBox cboEndCity;
        private System.Windows.Forms.ComboBox cboStartProvince;
        private System.Windows.Forms.ComboBox cboStartCity;
        private System.Windows.Forms.Button btnLookup;
        private TaldaNia.LeasedLine.WinForm.Controls.Validation.ValidationProvider validationProvider1;
        private TaldaNia.LeasedLine.WinForm.Controls.WDBackgroundWorker wdBackgroundWorker1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.WebBrowser webBrowser;
        private System.Windows.Forms.Panel panel1;
    }
}
