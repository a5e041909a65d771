namespace TaldaNia.LeasedLine.WinForm.Finance
{
    partial class FrmAccount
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmAccount));
            this.lblTile = new System.Windows.Forms.Label();
            this.wD_DateTimeSeek = new TaldaNia.LeasedLine.WinForm.Controls.WD_DateTimeSeek();
            this.webBrowser = new System.Windows.Forms.WebBrowser();
            this.wdBackgroundWorker = new TaldaNia.LeasedLine.WinForm.Controls.WDBackgroundWorker();
            this.printPreviewDialog = new System.Windows.Forms.PrintPreviewDialog();
            this.printDocument = new System.Drawing.Printing.PrintDocument();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.lblCompanyName = new System.Windows.Forms.Label();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnRefresh
            // 
            this.btnRefresh.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnRefresh.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(118, 149, 177);
            this.btnRefresh.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(118, 149, 177);
            this.btnRefresh.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(229, 237, 245);
            this.btnRefresh.Location = new System.Drawing.Point(836, 695);
            this.btnRefresh.TabIndex = 2;
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click_1);
            // 
            // btnDerive
            // 
            this.btnDerive.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnDerive.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(118, 149, 177);
            this.btnDerive.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(118, 149, 177);
            this.btnDerive.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(229, 237, 245);
            this.btnDerive.Location = new System.Drawing.Point(911, 695);
            this.btnDerive.TabIndex = 3;
            this.btnDerive.Click += new System.EventHandler(this.btnDerive_Click);
            // 
            // btnPrint
            // 
            this.btnPrint.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnPrint.Enabled = false;
            this.btnPrint.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(118, 149, 177);
            this.btnPrint.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(118, 149, 177);
            this.btnPrint.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(229, 237, 245);
            this.btnPrint.Location = new System.Drawing.Point(660, 690);
            this.btnPrint.TabIndex = 4;
            this.btnPrint.Visible = false;
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // lblTile
            // 
            this.lblTile.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lblTile.AutoSize = true;
            this.lblTile.Font = new System.Drawing.Font("宋体", 14.5F, System.Drawing.FontStyle.Bold);
            this.lblTile.Location = new System.Drawing.Point(405, 35);
            this.lblTile.Name = "lblTile";
            this.lblTile.Size = new System.Drawing.Size(198, 20);
            this.lblTile.TabIndex = 25;
            this.lblTile.Text = "网点账目财务年报表";
            this.lblTile.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // wD_DateTimeSeek
            // 
            this.wD_DateTimeSeek.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.wD_DateTimeSeek.BackColor = System.Drawing.Color.Transparent;
            this.wD_DateTimeSeek.ForeColor = System.Drawing.SystemColors.ControlText;
            this.wD_DateTimeSeek.Location = new System.Drawing.Point(10, 690);
            this.wD_DateTimeSeek.Name = "wD_DateTimeSeek";
            this.wD_DateTimeSeek.Size = new System.Drawing.Size(276, 30);
            this.wD_DateTimeSeek.TabIndex = 26;
            this.wD_DateTimeSeek.u_CurrentEState = TaldaNia.LeasedLine.WinForm.Controls.SeekState.Year;
            this.wD_DateTimeSeek.u_NoDisplaySeekState.Add(TaldaNia.LeasedLine.WinForm.Controls.SeekState.Day);
            this.wD_DateTimeSeek.u_NoDisplaySeekState.Add(TaldaNia.LeasedLine.WinForm.Controls.SeekState.Week);
            this.wD_DateTimeSeek.u_NoDisplaySeekState.Add(TaldaNia.LeasedLine.WinForm.Controls.SeekState.Month);
            this.wD_DateTimeSeek.u_NoDisplaySeekState.Add(TaldaNia.LeasedLine.WinForm.Controls.SeekState.Quarter);
            this.wD_DateTimeSeek.u_NoDisplaySeekState.Add(TaldaNia.LeasedLine.WinForm.Controls.SeekState.Custom);
            // 
            // webBrowser
            // 
            this.webBrowser.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.webBrowser.Location = new System.Drawing.Point(1, 72);
            this.webBrowser.MinimumSize = new System.Drawing.Size(20, 20);
            this.webBrowser.Name = "webBrowser";
            this.webBrowser.Size = new System.Drawing.Size(1006, 598);
            this.webBrowser.TabIndex = 42;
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
            // 
            // printPreviewDialog
            // 
            this.printPreviewDialog.AutoScrollMargin = new System.Drawing.Size(0, 0);
            this.printPreviewDialog.AutoScrollMinSize = new System.Drawing.Size(0, 0);
            this.printPreviewDialog.ClientSize = new System.Drawing.Size(400, 300);
            this.printPreviewDialog.Document = this.printDocument;
            this.printPreviewDialog.Enabled = true;
            this.printPreviewDialog.Icon = ((System.Drawing.Icon)(resources.GetObject("printPreviewDialog.Icon")));
            this.printPreviewDialog.Name = "printPreviewDialog";
            this.printPreviewDialog.Visible = false;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 3;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 400F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.Controls.Add(this.lblCompanyName, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.lblTile, 1, 2);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 4;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 40F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 40F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(1008, 70);
            this.tableLayoutPanel1.TabIndex = 44;
            // 
            // lblCompanyName
            // 
            this.lblCompanyName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblCompanyName.AutoEllipsis = true;
            this.lblCompanyName.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold);
            this.lblCompanyName.Location = new System.Drawing.Point(307, 7);
            this.lblCompanyName.Name = "lblCompanyName";
            this.lblCompanyName.Size = new System.Drawing.Size(394, 16);
            this.lblCompanyName.TabIndex = 44;
            this.lblCompanyName.Text = "演示运输公司";
            this.lblCompanyName.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // FrmAccount
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1008, 730);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.wD_DateTimeSeek);
            this.Controls.Add(this.webBrowser);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FrmAccount";
            this.Text = "账目";
            this.Load += new System.EventHandler(this.FrmAccount_Load);
            this.Controls.SetChildIndex(this.webBrowser, 0);
            this.Controls.SetChildIndex(this.wD_DateTimeSeek, 0);
            this.Controls.SetChildIndex(this.btnPrint, 0);
            this.Controls.SetChildIndex(this.btnRefresh, 0);
            this.Controls.SetChildIndex(this.btnDerive, 0);
            this.Controls.SetChildIndex(this.tableLayoutPanel1, 0);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblTile;
        private TaldaNia.LeasedLine.WinForm.Controls.WD_DateTimeSeek wD_DateTimeSeek;
        private System.Windows.Forms.WebBrowser webBrowser;
        private TaldaNia.LeasedLine.WinForm.Controls.WDBackgroundWorker wdBackgroundWorker;
        private System.Windows.Forms.PrintPreviewDialog printPreviewDialog;
        private System.Drawing.Printing.PrintDocument printDocument;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Label lblCompanyName;
    }
}
