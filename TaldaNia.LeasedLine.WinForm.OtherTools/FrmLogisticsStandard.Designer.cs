namespace TaldaNia.LeasedLine.WinForm.OtherTools
{
    partial class FrmLogisticsStandard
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmLogisticsStandard));
            this.wbLogisticsStandard = new System.Windows.Forms.WebBrowser();
            this.SuspendLayout();
            // 
            // wbLogisticsStandard
            // 
            this.wbLogisticsStandard.Dock = System.Windows.Forms.DockStyle.Fill;
            this.wbLogisticsStandard.IsWebBrowserContextMenuEnabled = false;
            this.wbLogisticsStandard.Location = new System.Drawing.Point(0, 0);
            this.wbLogisticsStandard.MinimumSize = new System.Drawing.Size(20, 20);
            this.wbLogisticsStandard.Name = "wbLogisticsStandard";
            this.wbLogisticsStandard.Size = new System.Drawing.Size(513, 410);
            this.wbLogisticsStandard.TabIndex = 0;
            // 
            // FrmLogisticsStandard
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(513, 410);
            this.Controls.Add(this.wbLogisticsStandard);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmLogisticsStandard";
            this.Text = "物流相关国际/国家标准";
            this.Load += new System.EventHandler(this.FrmLogisticsStandard_Load);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.WebBrowser wbLogisticsStandard;
    }
}
