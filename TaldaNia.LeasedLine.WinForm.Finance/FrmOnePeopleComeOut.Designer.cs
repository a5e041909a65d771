namespace TaldaNia.LeasedLine.WinForm.Finance
{
    partial class FrmOnePeopleComeOut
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmOnePeopleComeOut));
            this.wdBackgroundWorker = new TaldaNia.LeasedLine.WinForm.Controls.WDBackgroundWorker();
            this.webBrowser = new System.Windows.Forms.WebBrowser();
            this.wD_DateTimeSeek = new TaldaNia.LeasedLine.WinForm.Controls.WD_DateTimeSeek();
            this.wd_seekTime = new TaldaNia.LeasedLine.WinForm.Controls.WD_DateTimeSeek();
            this.btnDerived = new TaldaNia.LeasedLine.WinForm.UIBase.ButtonX();
            this.SuspendLayout();
            // 
            // btnRefresh
            // 
            this.btnRefresh.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnRefresh.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(118, 149, 177);
            this.btnRefresh.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(118, 149, 177);
            this.btnRefresh.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(229, 237, 245);
            this.btnRefresh.Location = new System.Drawing.Point(741, 534);
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            // 
            // btnDerive
            // 
            this.btnDerive.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnDerive.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(118, 149, 177);
            this.btnDerive.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(118, 149, 177);
            this.btnDerive.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(229, 237, 245);
            this.btnDerive.Location = new System.Drawing.Point(816, 534);
            this.btnDerive.Click += new System.EventHandler(this.btnDerive_Click);
            // 
            // btnPrint
            // 
            this.btnPrint.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnPrint.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(118, 149, 177);
            this.btnPrint.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(118, 149, 177);
            this.btnPrint.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(229, 237, 245);
            this.btnPrint.Location = new System.Drawing.Point(592, 534);
            this.btnPrint.Visible = false;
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
            // webBrowser
            // 
            this.webBrowser.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.webBrowser.Location = new System.Drawing.Point(0, -4);
            this.webBrowser.MinimumSize = new System.Drawing.Size(20, 20);
            this.webBrowser.Name = "webBrowser";
            this.webBrowser.Size = new System.Drawing.Size(968, 512);
            this.webBrowser.TabIndex = 47;
            this.webBrowser.DocumentCompleted += new System.Windows.Forms.WebBrowserDocumentCompletedEventHandler(this.webBrowser_DocumentCompleted);
            // 
            // wD_DateTimeSeek
            // 
            this.wD_DateTimeSeek.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.wD_DateTimeSeek.BackColor = System.Drawing.Color.Transparent;
            this.wD_DateTimeSeek.ForeColor = System.Drawing.SystemColors.ControlText;
            this.wD_DateTimeSeek.Location = new System.Drawing.Point(-25, 603);
            this.wD_DateTimeSeek.Name = "wD_DateTimeSeek";
            this.wD_DateTimeSeek.Size = new System.Drawing.Size(10, 30);
            this.wD_DateTimeSeek.TabIndex = 46;
            this.wD_DateTimeSeek.u_CurrentEState = TaldaNia.LeasedLine.WinForm.Controls.SeekState.Month;
            this.wD_DateTimeSeek.u_DateTimeBegin = new System.DateTime(2013, 3, 1, 0, 0, 0, 0);
            this.wD_DateTimeSeek.u_DateTimeEnd = new System.DateTime(2013, 3, 31, 23, 59, 59, 0);
            this.wD_DateTimeSeek.u_NoDisplaySeekState.Add(TaldaNia.LeasedLine.WinForm.Controls.SeekState.Day);
            this.wD_DateTimeSeek.u_NoDisplaySeekState.Add(TaldaNia.LeasedLine.WinForm.Controls.SeekState.Custom);
            this.wD_DateTimeSeek.u_NoDisplaySeekState.Add(TaldaNia.LeasedLine.WinForm.Controls.SeekState.Quarter);
            this.wD_DateTimeSeek.u_NoDisplaySeekState.Add(TaldaNia.LeasedLine.WinForm.Controls.SeekState.Week);
            // 
            // wd_seekTime
            // 
            this.wd_seekTime.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.wd_seekTime.BackColor = System.Drawing.Color.Transparent;
            this.wd_seekTime.ForeColor = System.Drawing.SystemColors.ControlText;
            this.wd_seekTime.Location = new System.Drawing.Point(12, 534);
            this.wd_seekTime.Name = "wd_seekTime";
            this.wd_seekTime.Size = new System.Drawing.Size(276, 30);
            this.wd_seekTime.TabIndex = 49;
            this.wd_seekTime.u_CurrentEState = TaldaNia.LeasedLine.WinForm.Controls.SeekState.Custom;
            this.wd_seekTime.u_DateTimeBegin = new System.DateTime(2013, 3, 1, 0, 0, 0, 0);
            this.wd_seekTime.u_DateTimeEnd = new System.DateTime(2013, 3, 31, 23, 59, 59, 0);
            // 
            // btnDerived
            // 
            this.btnDerived.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.btnDerived.BackColor = System.Drawing.Color.FromArgb(214, 226, 237);
            this.btnDerived.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(118, 149, 177);
            this.btnDerived.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(118, 149, 177);
            this.btnDerived.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(229, 237, 245);
            this.btnDerived.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDerived.Location = new System.Drawing.Point(891, 534);
            this.btnDerived.Name = "btnDerived";
            this.btnDerived.Size = new System.Drawing.Size(64, 23);
            this.btnDerived.TabIndex = 50;
            this.btnDerived.Text = "关闭(&C)";
            this.btnDerived.UseVisualStyleBackColor = false;
            this.btnDerived.Click += new System.EventHandler(this.btnDerived_Click);
            // 
            // FrmOnePeopleComeOut
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(968, 574);
            this.Controls.Add(this.btnDerived);
            this.Controls.Add(this.wd_seekTime);
            this.Controls.Add(this.wD_DateTimeSeek);
            this.Controls.Add(this.webBrowser);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FrmOnePeopleComeOut";
            this.Text = "个人进出帐报表";
            this.Load += new System.EventHandler(this.FrmOnePeopleComeOut_Load);
            this.Controls.SetChildIndex(this.btnRefresh, 0);
            this.Controls.SetChildIndex(this.btnDerive, 0);
            this.Controls.SetChildIndex(this.btnPrint, 0);
            this.Controls.SetChildIndex(this.webBrowser, 0);
            this.Controls.SetChildIndex(this.wD_DateTimeSeek, 0);
            this.Controls.SetChildIndex(this.wd_seekTime, 0);
            this.Controls.SetChildIndex(this.btnDerived, 0);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private TaldaNia.LeasedLine.WinForm.Controls.WDBackgroundWorker wdBackgroundWorker;
        private System.Windows.Forms.WebBrowser webBrowser;
        private TaldaNia.LeasedLine.WinForm.Controls.WD_DateTimeSeek wD_DateTimeSeek;
        private TaldaNia.LeasedLine.WinForm.Controls.WD_DateTimeSeek wd_seekTime;
        private TaldaNia.LeasedLine.WinForm.UIBase.ButtonX btnDerived;
    }
}
