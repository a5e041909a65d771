namespace TaldaNia.LeasedLine.WinForm.BusinessManage
{
    partial class FrmStowageGoodsList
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmStowageGoodsList));
            this.lblStowageInfo = new System.Windows.Forms.Label();
            this.wDdgvGoodsList = new TaldaNia.LeasedLine.WinForm.Controls.WD_DataGridView();
            this.btnExport = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.wdBackgroundGoodsList = new TaldaNia.LeasedLine.WinForm.Controls.WDBackgroundWorker();
            ((System.ComponentModel.ISupportInitialize)(this.wDdgvGoodsList)).BeginInit();
            this.SuspendLayout();
            // 
            // lblStowageInfo
            // 
            this.lblStowageInfo.AutoSize = true;
            this.lblStowageInfo.Location = new System.Drawing.Point(12, 12);
            this.lblStowageInfo.Name = "lblStowageInfo";
            this.lblStowageInfo.Text = "";
            // 
            // wDdgvGoodsList
            // 
            this.wDdgvGoodsList.AllowUserToAddRows = false;
            this.wDdgvGoodsList.AllowUserToDeleteRows = false;
            this.wDdgvGoodsList.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.wDdgvGoodsList.RowTemplate.Height = 23;
            this.wDdgvGoodsList.Location = new System.Drawing.Point(12, 36);
            this.wDdgvGoodsList.Name = "wDdgvGoodsList";
            this.wDdgvGoodsList.Size = new System.Drawing.Size(760, 380);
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
            // wdBackgroundGoodsList
            // 
            this.wdBackgroundGoodsList.ShowControl = this;
            this.wdBackgroundGoodsList.DoWork += new System.ComponentModel.DoWorkEventHandler(this.wdBackgroundGoodsList_DoWork);
            this.wdBackgroundGoodsList.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.wdBackgroundGoodsList_RunWorkerCompleted);
            // 
            // FrmStowageGoodsList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 460);
            this.Controls.Add(this.lblStowageInfo);
            this.Controls.Add(this.wDdgvGoodsList);
            this.Controls.Add(this.btnExport);
            this.Controls.Add(this.btnClose);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FrmStowageGoodsList";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "配载货物清单";
            this.Load += new System.EventHandler(this.FrmStowageGoodsList_Load);
            ((System.ComponentModel.ISupportInitialize)(this.wDdgvGoodsList)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblStowageInfo;
        private TaldaNia.LeasedLine.WinForm.Controls.WD_DataGridView wDdgvGoodsList;
        private System.Windows.Forms.Button btnExport;
        private System.Windows.Forms.Button btnClose;
        private TaldaNia.LeasedLine.WinForm.Controls.WDBackgroundWorker wdBackgroundGoodsList;
    }
}
