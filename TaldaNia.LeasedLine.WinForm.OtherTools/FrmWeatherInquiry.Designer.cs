namespace TaldaNia.LeasedLine.WinForm.OtherTools
{
    partial class FrmWeatherInquiry
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            TaldaNia.LeasedLine.WinForm.Controls.Validation.Validators.RequiredValidator requiredValidator1 = new TaldaNia.LeasedLine.WinForm.Controls.Validation.Validators.RequiredValidator();
            TaldaNia.LeasedLine.WinForm.Controls.Validation.Validators.RequiredValidator requiredValidator2 = new TaldaNia.LeasedLine.WinForm.Controls.Validation.Validators.RequiredValidator();
            TaldaNia.LeasedLine.WinForm.Controls.Validation.Validators.RequiredValidator requiredValidator3 = new TaldaNia.LeasedLine.WinForm.Controls.Validation.Validators.RequiredValidator();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmWeatherInquiry));
            this.cboProvince = new System.Windows.Forms.ComboBox();
            this.cboCity = new System.Windows.Forms.ComboBox();
            this.cboCountry = new System.Windows.Forms.ComboBox();
            this.grpWeatherLookup = new System.Windows.Forms.GroupBox();
            this.btnLookup = new System.Windows.Forms.Button();
            this.wbWeatherList = new System.Windows.Forms.WebBrowser();
            this.validationProvider1 = new TaldaNia.LeasedLine.WinForm.Controls.Validation.ValidationProvider(this.components);
            this.wdBackgroundWorker1 = new TaldaNia.LeasedLine.WinForm.Controls.WDBackgroundWorker();
            this.wdBackgroundWorker2 = new TaldaNia.LeasedLine.WinForm.Controls.WDBackgroundWorker();
            this.wdBackgroundWorker3 = new TaldaNia.LeasedLine.WinForm.Controls.WDBackgroundWorker();
            this.wdBackgroundWorker4 = new TaldaNia.LeasedLine.WinForm.Controls.WDBackgroundWorker();
            this.wdBackgroundWorker5 = new TaldaNia.LeasedLine.WinForm.Controls.WDBackgroundWorker();
            this.grpWeatherLookup.SuspendLayout();
            this.SuspendLayout();
            // 
            // cboProvince
            // 
            this.cboProvince.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboProvince.FormattingEnabled = true;
            this.cboProvince.Location = new System.Drawing.Point(11, 20);
            this.cboProvince.Name = "cboProvince";
            this.cboProvince.Size = new System.Drawing.Size(107, 20);
            this.cboProvince.TabIndex = 0;
            this.cboProvince.SelectedValueChanged += new System.EventHandler(this.cboProvince_SelectedValueChanged);
            // 
            // cboCity
            // 
            this.cboCity.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboCity.FormattingEnabled = true;
            this.cboCity.Location = new System.Drawing.Point(134, 20);
            this.cboCity.Name = "cboCity";
            this.cboCity.Size = new System.Drawing.Size(107, 20);
            this.cboCity.TabIndex = 1;
            this.cboCity.SelectedValueChanged += new System.EventHandler(this.cboCity_SelectedValueChanged);
            // 
            // cboCountry
            // 
            this.cboCountry.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboCountry.FormattingEnabled = true;
            this.cboCountry.Location = new System.Drawing.Point(257, 20);
            this.cboCountry.Name = "cboCountry";
            this.cboCountry.Size = new System.Drawing.Size(107, 20);
            this.cboCountry.TabIndex = 2;
            this.cboCountry.SelectedValueChanged += new System.EventHandler(this.cboCountry_SelectedValueChanged);
            // 
            // grpWeatherLookup
            // 
            this.grpWeatherLookup.Controls.Add(this.btnLookup);
            this.grpWeatherLookup.Controls.Add(this.cboCountry);
            this.grpWeatherLookup.Controls.Add(this.cboCity);
            this.grpWeatherLookup.Controls.Add(this.cboProvince);
            this.grpWeatherLookup.Location = new System.Drawing.Point(22, 12);
            this.grpWeatherLookup.Name = "grpWeatherLookup";
            this.grpWeatherLookup.Size = new System.Drawing.Size(482, 57);
            this.grpWeatherLookup.TabIndex = 0;
            this.grpWeatherLookup.TabStop = false;
            // 
            // btnLookup
            // 
            this.btnLookup.Location = new System.Drawing.Point(380, 20);
            this.btnLookup.Name = "btnLookup";
            this.btnLookup.Size = new System.Drawing.Size(81, 20);
            this.btnLookup.TabIndex = 3;
            this.btnLookup.Text = "查询";
            this.btnLookup.UseVisualStyleBackColor = true;
            this.btnLookup.Click += new System.EventHandler(this.btnLookup_Click);
            // 
            // wbWeatherList
            // 
            this.wbWeatherList.Location = new System.Drawing.Point(22, 81);
            this.wbWeatherList.MinimumSize = new System.Drawing.Size(20, 20);
            this.wbWeatherList.Name = "wbWeatherList";
            this.wbWeatherList.Size = new System.Drawing.Size(482, 283);
            this.wbWeatherList.TabIndex = 1;
            this.wbWeatherList.DocumentCompleted += new System.Windows.Forms.WebBrowserDocumentCompletedEventHandler(this.wbWeatherList_DocumentCompleted);
            this.wbWeatherList.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.wbWeatherList_PreviewKeyDown);
            // 
            // validationProvider1
            // 
            this.validationProvider1.ErrorNotifyType = TaldaNia.LeasedLine.WinForm.Controls.Validation.ErrorNotifyType.ErrorProvider;
            requiredValidator1.ControlToValidate = this.cboProvince;
            requiredValidator1.ErrorMessage = "请选择省市";
            requiredValidator1.InitialValue = "--请选择--";
            requiredValidator2.ControlToValidate = this.cboCity;
            requiredValidator2.ErrorMessage = "请选择城市！";
            requiredValidator2.InitialValue = "--请选择--";
            requiredValidator3.ControlToValidate = this.cboCountry;
            requiredValidator3.ErrorMessage = "请选择街道";
            requiredValidator3.InitialValue = "--请选择--";
            this.validationProvider1.Validators.Add(requiredValidator1);
            this.validationProvider1.Validators.Add(requiredValidator2);
            this.validationProvider1.Validators.Add(requiredValidator3);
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
            // 
            // wdBackgroundWorker3
            // 
            this.wdBackgroundWorker3.Alpha = 150;
            this.wdBackgroundWorker3.IsNesshadeLayer = true;
            this.wdBackgroundWorker3.IsShowMessage = false;
            this.wdBackgroundWorker3.MessageTip = null;
            this.wdBackgroundWorker3.ShowControl = this;
            this.wdBackgroundWorker3.WaitingDate = 0;
            this.wdBackgroundWorker3.DoWork += new System.ComponentModel.DoWorkEventHandler(this.wdBackgroundWorker3_DoWork);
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
            // wdBackgroundWorker5
            // 
            this.wdBackgroundWorker5.Alpha = 150;
            this.wdBackgroundWorker5.IsNesshadeLayer = true;
            this.wdBackgroundWorker5.IsShowMessage = false;
            this.wdBackgroundWorker5.MessageTip = null;
            this.wdBackgroundWorker5.ShowControl = this.wbWeatherList;
            this.wdBackgroundWorker5.WaitingDate = 0;
            this.wdBackgroundWorker5.DoWork += new System.ComponentModel.DoWorkEventHandler(this.wdBackgroundWorker5_DoWork);
            this.wdBackgroundWorker5.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.wdBackgroundWorker5_RunWorkerCompleted);
            // 
            // FrmWeatherInquiry
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(534, 377);
            this.Controls.Add(this.wbWeatherList);
            this.Controls.Add(this.grpWeatherLookup);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmWeatherInquiry";
            this.Text = "天气查询";
            this.grpWeatherLookup.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox grpWeatherLookup;
        private System.Windows.Forms.Button btnLookup;
        private System.Windows.Forms.ComboBox cboCountry;
        private System.Windows.Forms.ComboBox cboCity;
        private System.Windows.Forms.ComboBox cboProvince;
        private System.Windows.Forms.WebBrowser wbWeatherList;
        private TaldaNia.LeasedLine.WinForm.Controls.Validation.ValidationProvider validationProvider1;
        private TaldaNia.LeasedLine.WinForm.Controls.WDBackgroundWorker wdBackgroundWorker1;
        private TaldaNia.LeasedLine.WinForm.Controls.WDBackgroundWorker wdBackgroundWorker2;
        private TaldaNia.LeasedLine.WinForm.Controls.WDBackgroundWorker wdBackgroundWorker3;
        private TaldaNia.LeasedLine.WinForm.Controls.WDBackgroundWorker wdBackgroundWorker4;
        private TaldaNia.LeasedLine.WinForm.Controls.WDBackgroundWorker wdBackgroundWorker5;
    }
}
