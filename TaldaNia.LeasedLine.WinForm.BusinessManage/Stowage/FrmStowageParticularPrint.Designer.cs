namespace TaldaNia.LeasedLine.WinForm.BusinessManage.Stowage
{
    partial class FrmStowageParticularPrint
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmStowageParticularPrint));
            this.lblStowageInfo = new System.Windows.Forms.Label();
            this.wDdgvUnburdenList = new TaldaNia.LeasedLine.WinForm.Controls.WD_DataGridView();
            this.btnPrint = new System.Windows.Forms.Button();
            this.btnExport = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.wdBackgroundUnburden = new TaldaNia.LeasedLine.WinForm.Controls.WDBackgroundWorker();
            ((System.ComponentModel.ISupportInitialize)(this.wDdgvUnburdenList)).BeginInit();
            this.SuspendLayout();
            // 
            // lblStowageInfo
            // 
            this.lblStowageInfo.AutoSize = true;
            this.lblStowageInfo.Location = new System.Drawing.Point(12, 12);
            this.lblStowageInfo.Name = "lblStowageInfo";
            this.lblStowageInfo.Text = "";
            // 
            // wDdgvUnburdenList
            // 
            this.wDdgvUnburdenList.AllowUserToAddRows = false;
            this.wDdgvUnburdenList.AllowUserToDeleteRows = false;
            this.wDdgvUnburdenList.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.wDdgvUnburdenList.RowTemplate.Height = 23;
            this.wDdgvUnburdenList.Location = new System.Drawing.Point(12, 36);
            this.wDdgvUnburdenList.Name = "wDdgvUnburdenList";
            this.wDdgvUnburdenList.Size = new System.Drawing.Size(760, 380);
            // 
            // btnPrint
            // 
            this.btnPrint.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnPrint.Location = new System.Drawing.Point(535, 425);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(75, 25);
            this.btnPrint.Text = "打印";
            this.btnPrint.UseVisualStyleBackColor = true;
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // btnExport
            // 
            this.btnExport.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnExport.Location = new System.Drawing.Point(616, 425);
            this.btnExport.Name = "btnExport";
            this.btnExport.Size = new System.Drawing.Size(75, 25);
            this.btnExport.Text = "导出";
            this.btnExport.UseVisualStyleBackColor = true;
            this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.Location = new System.Drawing.Point(697, 425);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 25);
            this.btnClose.Text = "关闭";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // wdBackgroundUnburden
            // 
            this.wdBackgroundUnburden.ShowControl = this;
            this.wdBackgroundUnburden.DoWork += new System.ComponentModel.DoWorkEventHandler(this.wdBackgroundUnburden_DoWork);
            this.wdBackgroundUnburden.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.wdBackgroundUnburden_RunWorkerCompleted);
            // 
            // FrmStowageParticularPrint
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 460);
            this.Controls.Add(this.lblStowageInfo);
            this.Controls.Add(this.wDdgvUnburdenList);
            this.Controls.Add(this.btnPrint);
            this.Controls.Add(this.btnExport);
            this.Controls.Add(this.btnClose);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FrmStowageParticularPrint";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "卸货清单打印";
            this.Load += new System.EventHandler(this.FrmStowageParticularPrint_Load);
            ((System.ComponentModel.ISupportInitialize)(this.wDdgvUnburdenList)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblStowageInfo;
        private TaldaNia.LeasedLine.WinForm.Controls.WD_DataGridView wDdgvUnburdenList;
        private System.Windows.Forms.Button btnPrint;
        private System.Windows.Forms.Button btnExport;
        private System.Windows.Forms.Button btnClose;
        private TaldaNia.LeasedLine.WinForm.Controls.WDBackgroundWorker wdBackgroundUnburden;
    }
}
