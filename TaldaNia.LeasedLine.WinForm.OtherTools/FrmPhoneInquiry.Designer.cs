namespace TaldaNia.LeasedLine.WinForm.OtherTools
{
    partial class FrmPhoneInquiry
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
            TaldaNia.LeasedLine.WinForm.Controls.Validation.Validators.RegularExpressionValidator regularExpressionValidator1 = new TaldaNia.LeasedLine.WinForm.Controls.Validation.Validators.RegularExpressionValidator();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmPhoneInquiry));
            this.validationProvider1 = new TaldaNia.LeasedLine.WinForm.Controls.Validation.ValidationProvider(this.components);
            this.webBrowser1 = new System.Windows.Forms.WebBrowser();
            this.SuspendLayout();
            // 
            // validationProvider1
            // 
            this.validationProvider1.ErrorNotifyType = TaldaNia.LeasedLine.WinForm.Controls.Validation.ErrorNotifyType.ErrorProvider;
            requiredValidator1.ErrorMessage = "\"不能为空！\"";
            requiredValidator1.InitialValue = null;
            regularExpressionValidator1.ErrorMessage = "请输入正确的手机号码！";
            regularExpressionValidator1.ValidationExpression = null;
            regularExpressionValidator1.ValidationRegxType = TaldaNia.LeasedLine.WinForm.Controls.Validation.Validators.ValidationRegxType.Mobile;
            this.validationProvider1.Validators.Add(requiredValidator1);
            this.validationProvider1.Validators.Add(regularExpressionValidator1);
            // 
            // webBrowser1
            // 
            this.webBrowser1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.webBrowser1.Location = new System.Drawing.Point(0, 0);
            this.webBrowser1.MinimumSize = new System.Drawing.Size(20, 20);
            this.webBrowser1.Name = "webBrowser1";
            this.webBrowser1.ScrollBarsEnabled = false;
            this.webBrowser1.Size = new System.Drawing.Size(475, 231);
            this.webBrowser1.TabIndex = 0;
            // 
            // FrmPhoneInquiry
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(475, 231);
            this.Controls.Add(this.webBrowser1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmPhoneInquiry";
            this.Text = "手机查询";
            this.Load += new System.EventHandler(this.FrmPhoneInquiry_Load);
            this.ResumeLayout(false);

        }

        #endregion

        private TaldaNia.LeasedLine.WinForm.Controls.Validation.ValidationProvider validationProvider1;
        private System.Windows.Forms.WebBrowser webBrowser1;
    }
}
