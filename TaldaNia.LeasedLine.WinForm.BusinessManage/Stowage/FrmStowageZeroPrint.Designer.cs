namespace TaldaNia.LeasedLine.WinForm.BusinessManage.Stowage
{
    partial class FrmStowageZeroPrint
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmStowageZeroPrint));
            this.btnOutBoundR = new TaldaNia.LeasedLine.WinForm.UIBase.ButtonX();
            this.btnOutBoundClose = new TaldaNia.LeasedLine.WinForm.UIBase.ButtonX();
            this.wdBackgroundStowage = new TaldaNia.LeasedLine.WinForm.Controls.WDBackgroundWorker();
            this.webBrowser = new System.Windows.Forms.WebBrowser();
            this.btnOutBoundExpert = new TaldaNia.LeasedLine.WinForm.UIBase.ButtonX();
            this.btnOutBoundPrint = new TaldaNia.LeasedLine.WinForm.UIBase.ButtonX();
            this.SuspendLayout();
            // 
            // btnOutBoundR
            // 
            this.btnOutBoundR.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOutBoundR.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(226)))), ((int)(((byte)(237)))));
            this.btnOutBoundR.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(149)))), ((int)(((byte)(177)))));
            this.btnOutBoundR.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(149)))), ((int)(((byte)(177)))));
            this.btnOutBoundR.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(237)))), ((int)(((byte)(245)))));
            this.btnOutBoundR.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnOutBoundR.Location = new System.Drawing.Point(565, 578);
            this.btnOutBoundR.Name = "btnOutBoundR";
            this.btnOutBoundR.Size = new System.Drawing.Size(75, 23);
            this.btnOutBoundR.TabIndex = 30;
            this.btnOutBoundR.Text = "刷新(&R)";
            this.btnOutBoundR.UseVisualStyleBackColor = false;
            this.btnOutBoundR.Click += new System.EventHandler(this.btnOutBoundR_Click);
            // 
            // btnOutBoundClose
            // 
            this.btnOutBoundClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOutBoundClose.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(226)))), ((int)(((byte)(237)))));
            this.btnOutBoundClose.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(149)))), ((int)(((byte)(177)))));
            this.btnOutBoundClose.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(149)))), ((int)(((byte)(177)))));
            this.btnOutBoundClose.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(237)))), ((int)(((byte)(245)))));
            this.btnOutBoundClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnOutBoundClose.Location = new System.Drawing.Point(793, 578);
            this.btnOutBoundClose.Name = "btnOutBoundClose";
            this.btnOutBoundClose.Size = new System.Drawing.Size(75, 23);
            this.btnOutBoundClose.TabIndex = 29;
            this.btnOutBoundClose.Text = "关闭(&C)";
            this.btnOutBoundClose.UseVisualStyleBackColor = false;
            this.btnOutBoundClose.Click += new System.EventHandler(this.btnOutBoundClose_Click);
            // 
            // wdBackgroundStowage
            // 
            this.wdBackgroundStowage.Alpha = 150;
            this.wdBackgroundStowage.IsNesshadeLayer = false;
            this.wdBackgroundStowage.IsShowMessage = true;
            this.wdBackgroundStowage.MessageTip = null;
            this.wdBackgroundStowage.ShowControl = this.webBrowser;
            this.wdBackgroundStowage.WaitingDate = 0;
            this.wdBackgroundStowage.DoWork += new System.ComponentModel.DoWorkEventHandler(this.wdBackgroundStowage_DoWork);
            this.wdBackgroundStowage.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.wdBackgroundStowage_RunWorkerCompleted);
            // 
            // webBrowser
            // 
            this.webBrowser.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.webBrowser.Location = new System.Drawing.Point(-5, 5);
            this.webBrowser.MinimumSize = new System.Drawing.Size(20, 20);
            this.webBrowser.Name = "webBrowser";
            this.webBrowser.Size = new System.Drawing.Size(873, 548);
            this.webBrowser.TabIndex = 26;
            this.webBrowser.DocumentCompleted += new System.Windows.Forms.WebBrowserDocumentCompletedEventHandler(this.webBrowser_DocumentCompleted);
            // 
            // btnOutBoundExpert
            // 
            this.btnOutBoundExpert.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOutBoundExpert.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(226)))), ((int)(((byte)(237)))));
            this.btnOutBoundExpert.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(149)))), ((int)(((byte)(177)))));
            this.btnOutBoundExpert.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(149)))), ((int)(((byte)(177)))));
            this.btnOutBoundExpert.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(237)))), ((int)(((byte)(245)))));
            this.btnOutBoundExpert.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnOutBoundExpert.Location = new System.Drawing.Point(641, 578);
            this.btnOutBoundExpert.Name = "btnOutBoundExpert";
            this.btnOutBoundExpert.Size = new System.Drawing.Size(75, 23);
            this.btnOutBoundExpert.TabIndex = 27;
            this.btnOutBoundExpert.Text = "导出(&X)";
            this.btnOutBoundExpert.UseVisualStyleBackColor = false;
            this.btnOutBoundExpert.Click += new System.EventHandler(this.btnOutBoundExpert_Click);
            // 
            // btnOutBoundPrint
            // 
            this.btnOutBoundPrint.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOutBoundPrint.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(226)))), ((int)(((byte)(237)))));
            this.btnOutBoundPrint.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(149)))), ((int)(((byte)(177)))));
            this.btnOutBoundPrint.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(149)))), ((int)(((byte)(177)))));
            this.btnOutBoundPrint.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(237)))), ((int)(((byte)(245)))));
            this.btnOutBoundPrint.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnOutBoundPrint.Location = new System.Drawing.Point(717, 578);
            this.btnOutBoundPrint.Name = "btnOutBoundPrint";
            this.btnOutBoundPrint.Size = new System.Drawing.Size(75, 23);
            this.btnOutBoundPrint.TabIndex = 28;
            this.btnOutBoundPrint.Text = "打印(&P)";
            this.btnOutBoundPrint.UseVisualStyleBackColor = false;
            this.btnOutBoundPrint.Click += new System.EventHandler(this.btnOutBoundPrint_Click);
            // 
            // FrmStowageZeroPrint
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(872, 606);
            this.Controls.Add(this.btnOutBoundR);
            this.Controls.Add(this.btnOutBoundClose);
            this.Controls.Add(this.btnOutBoundExpert);
            this.Controls.Add(this.btnOutBoundPrint);
            this.Controls.Add(this.webBrowser);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FrmStowageZeroPrint";
            this.Text = "零担清单打印";
            this.Load += new System.EventHandler(this.FrmStowageZeroPrint_Load);
            this.ResumeLayout(false);

        }

        #endregion
        private TaldaNia.LeasedLine.WinForm.UIBase.ButtonX btnOutBoundR;
        private TaldaNia.LeasedLine.WinForm.UIBase.ButtonX btnOutBoundClose;
        private TaldaNia.LeasedLine.WinForm.Controls.WDBackgroundWorker wdBackgroundStowage;
        private System.Windows.Forms.WebBrowser webBrowser;
        private TaldaNia.LeasedLine.WinForm.UIBase.ButtonX btnOutBoundExpert;
        private TaldaNia.LeasedLine.WinForm.UIBase.ButtonX btnOutBoundPrint;
    
    }
}
