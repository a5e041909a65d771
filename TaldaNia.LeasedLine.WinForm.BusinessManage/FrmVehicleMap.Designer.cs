namespace TaldaNia.LeasedLine.WinForm.BusinessManage
{
    partial class FrmVehicleMap
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.WebBrowser webBrowser;
        private TaldaNia.LeasedLine.WinForm.UIBase.ButtonX btnReturn;
        private TaldaNia.LeasedLine.WinForm.Controls.WDBackgroundWorker wdBackgroundWorkerMap;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmVehicleMap));
            this.webBrowser = new System.Windows.Forms.WebBrowser();
            this.btnReturn = new TaldaNia.LeasedLine.WinForm.UIBase.ButtonX();
            this.wdBackgroundWorkerMap = new TaldaNia.LeasedLine.WinForm.Controls.WDBackgroundWorker();
            this.SuspendLayout();
            // 
            // webBrowser
            // 
            this.webBrowser.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.webBrowser.Location = new System.Drawing.Point(2, 4);
            this.webBrowser.MinimumSize = new System.Drawing.Size(20, 20);
            this.webBrowser.Name = "webBrowser";
            this.webBrowser.ScrollBarsEnabled = false;
            this.webBrowser.Size = new System.Drawing.Size(898, 423);
            this.webBrowser.TabIndex = 7;
            this.webBrowser.DocumentCompleted += new System.Windows.Forms.WebBrowserDocumentCompletedEventHandler(this.webBrowser_DocumentCompleted);
            // 
            // btnReturn
            // 
            this.btnReturn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnReturn.BackColor = System.Drawing.Color.FromArgb(214, 226, 237);
            this.btnReturn.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(118, 149, 177);
            this.btnReturn.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(118, 149, 177);
            this.btnReturn.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(229, 237, 245);
            this.btnReturn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnReturn.Location = new System.Drawing.Point(804, 433);
            this.btnReturn.Name = "btnReturn";
            this.btnReturn.Size = new System.Drawing.Size(91, 23);
            this.btnReturn.TabIndex = 1049;
            this.btnReturn.Text = "返回列表";
            this.btnReturn.UseVisualStyleBackColor = true;
            this.btnReturn.Click += new System.EventHandler(this.btnReturn_Click);
            // 
            // wdBackgroundWorkerMap
            // 
            this.wdBackgroundWorkerMap.Alpha = 150;
            this.wdBackgroundWorkerMap.IsNesshadeLayer = true;
            this.wdBackgroundWorkerMap.IsShowMessage = false;
            this.wdBackgroundWorkerMap.MessageTip = null;
            this.wdBackgroundWorkerMap.ShowControl = this;
            this.wdBackgroundWorkerMap.WaitingDate = 0;
            this.wdBackgroundWorkerMap.DoWork += new System.ComponentModel.DoWorkEventHandler(this.wdBackgroundWorkerMap_DoWork);
            this.wdBackgroundWorkerMap.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.wdBackgroundWorkerMap_RunWorkerCompleted);
            // 
            // FrmVehicleMap
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(900, 468);
            this.Controls.Add(this.btnReturn);
            this.Controls.Add(this.webBrowser);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FrmVehicleMap";
            this.Text = "查看车辆地图";
            this.Load += new System.EventHandler(this.FrmVehicleMap_Load);
            this.ResumeLayout(false);
        }
    }
}
