namespace TaldaNia.LeasedLine.WinForm.Finance.StatisticalForm
{
    partial class FrmClientCollect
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

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmClientCollect));
            this.wd_seekTime = new TaldaNia.LeasedLine.WinForm.Controls.WD_DateTimeSeek();
            this.webBrowser = new System.Windows.Forms.WebBrowser();
            this.wdBackgroundWorker = new TaldaNia.LeasedLine.WinForm.Controls.WDBackgroundWorker();
            this.SuspendLayout();
            // 
            // btnRefresh
            // 
            this.btnRefresh.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnRefresh.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(118, 149, 177);
            this.btnRefresh.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(118, 149, 177);
            this.btnRefresh.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(229, 237, 245);
            this.btnRefresh.Location = new System.Drawing.Point(799, 516);
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            // 
            // btnDerive
            // 
            this.btnDerive.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnDerive.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(118, 149, 177);
            this.btnDerive.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(118, 149, 177);
            this.btnDerive.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(229, 237, 245);
            this.btnDerive.Location = new System.Drawing.Point(880, 516);
            this.btnDerive.Click += new System.EventHandler(this.btnDerive_Click);
            // 
            // btnPrint
            // 
            this.btnPrint.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnPrint.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(118, 149, 177);
            this.btnPrint.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(118, 149, 177);
            this.btnPrint.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(229, 237, 245);
            this.btnPrint.Location = new System.Drawing.Point(561, 513);
            this.btnPrint.Visible = false;
            // 
            // wd_seekTime
            // 
            this.wd_seekTime.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.wd_seekTime.BackColor = System.Drawing.Color.Transparent;
            this.wd_seekTime.ForeColor = System.Drawing.SystemColors.ControlText;
            this.wd_seekTime.Location = new System.Drawing.Point(14, 512);
            this.wd_seekTime.Name = "wd_seekTime";
            this.wd_seekTime.Size = new System.Drawing.Size(276, 30);
            this.wd_seekTime.TabIndex = 51;
            this.wd_seekTime.u_CurrentEState = TaldaNia.LeasedLine.WinForm.Controls.SeekState.Month;
            this.wd_seekTime.u_DateTimeBegin = new System.DateTime(2013, 3, 1, 0, 0, 0, 0);
            this.wd_seekTime.u_DateTimeEnd = new System.DateTime(2013, 3, 31, 23, 59, 59, 0);
            // 
            // webBrowser
            // 
            this.webBrowser.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.webBrowser.Location = new System.Drawing.Point(2, 0);
            this.webBrowser.MinimumSize = new System.Drawing.Size(20, 20);
            this.webBrowser.Name = "webBrowser";
            this.webBrowser.Size = new System.Drawing.Size(953, 500);
            this.webBrowser.TabIndex = 50;
            this.webBrowser.DocumentCompleted += new System.Windows.Forms.WebBrowserDocumentCompletedEventHandler(this.webBrowser_DocumentCompleted);
            // 
            // wdBackgroundWorker
            // 
            this.wdBackgroundWorker.Alpha = 150;
            this.wdBackgroundWorker.IsNesshadeLayer = false;
            this.wdBackgroundWorker.IsShowMessage = true;
            this.wdBackgroundWorker.MessageTip = null;
            this.wdBackgroundWorker.ShowControl = this.webBrowser;
            this.wdBackgroundWorker.WaitingDate = 0;
            this.wdBackgroundWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.wdBackgroundWorker_DoWork);
            this.wdBackgroundWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.wdBackgroundWorker_RunWorkerCompleted);
            // 
            // FrmClientCollect
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(955, 548);
            this.Controls.Add(this.wd_seekTime);
            this.Controls.Add(this.webBrowser);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FrmClientCollect";
            this.Text = "FrmClientCollect";
            this.Load += new System.EventHandler(this.FrmClientCollect_Load);
            this.Controls.SetChildIndex(this.btnDerive, 0);
            this.Controls.SetChildIndex(this.btnRefresh, 0);
            this.Controls.SetChildIndex(this.btnPrint, 0);
            this.Controls.SetChildIndex(this.webBrowser, 0);
            this.Controls.SetChildIndex(this.wd_seekTime, 0);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private TaldaNia.LeasedLine.WinForm.Controls.WD_DateTimeSeek wd_seekTime;
        private System.Windows.Forms.WebBrowser webBrowser;
        private TaldaNia.LeasedLine.WinForm.Controls.WDBackgroundWorker wdBackgroundWorker;
    }
}
