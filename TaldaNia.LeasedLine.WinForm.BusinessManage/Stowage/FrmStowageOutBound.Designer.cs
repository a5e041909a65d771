namespace TaldaNia.LeasedLine.WinForm.BusinessManage.Stowage
{
    partial class FrmStowageOutBound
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmStowageOutBound));
            this.panelTop = new System.Windows.Forms.Panel();
            this.btnOutBoundR = new System.Windows.Forms.Button();
            this.btnOutBoundGoodsList = new System.Windows.Forms.Button();
            this.btnOutBound = new System.Windows.Forms.Button();
            this.btnOutBoundExport = new System.Windows.Forms.Button();
            this.btnOutBoundLookup = new System.Windows.Forms.Button();
            this.lblStowageOutBoundNumber = new System.Windows.Forms.Label();
            this.tbStowageOutBoundNumber = new System.Windows.Forms.TextBox();
            this.wDdgvStowageListOutBound = new TaldaNia.LeasedLine.WinForm.Controls.WD_DataGridView();
            this.wdBackgroundStowageOutBound = new TaldaNia.LeasedLine.WinForm.Controls.WDBackgroundWorker();
            this.wdBackgroundStowageOutBoundSave = new TaldaNia.LeasedLine.WinForm.Controls.WDBackgroundWorker();
            this.panelTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.wDdgvStowageListOutBound)).BeginInit();
            this.SuspendLayout();
            // 
            // panelTop
            // 
            this.panelTop.Controls.Add(this.btnOutBoundR);
            this.panelTop.Controls.Add(this.btnOutBoundGoodsList);
            this.panelTop.Controls.Add(this.btnOutBound);
            this.panelTop.Controls.Add(this.btnOutBoundExport);
            this.panelTop.Controls.Add(this.btnOutBoundLookup);
            this.panelTop.Controls.Add(this.lblStowageOutBoundNumber);
            this.panelTop.Controls.Add(this.tbStowageOutBoundNumber);
            this.panelTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelTop.Location = new System.Drawing.Point(0, 0);
            this.panelTop.Name = "panelTop";
            this.panelTop.Size = new System.Drawing.Size(800, 36);
            // 
            // btnOutBoundR
            // 
            this.btnOutBoundR.Location = new System.Drawing.Point(10, 6);
            this.btnOutBoundR.Name = "btnOutBoundR";
            this.btnOutBoundR.Size = new System.Drawing.Size(75, 25);
            this.btnOutBoundR.Text = "刷新";
            this.btnOutBoundR.UseVisualStyleBackColor = true;
            this.btnOutBoundR.Click += new System.EventHandler(this.btnOutBoundR_Click);
            // 
            // btnOutBoundGoodsList
            // 
            this.btnOutBoundGoodsList.Location = new System.Drawing.Point(95, 6);
            this.btnOutBoundGoodsList.Name = "btnOutBoundGoodsList";
            this.btnOutBoundGoodsList.Size = new System.Drawing.Size(75, 25);
            this.btnOutBoundGoodsList.Text = "货物清单";
            this.btnOutBoundGoodsList.UseVisualStyleBackColor = true;
            this.btnOutBoundGoodsList.Click += new System.EventHandler(this.btnOutBoundGoodsList_Click);
            // 
            // btnOutBound
            // 
            this.btnOutBound.Location = new System.Drawing.Point(180, 6);
            this.btnOutBound.Name = "btnOutBound";
            this.btnOutBound.Size = new System.Drawing.Size(75, 25);
            this.btnOutBound.Text = "出库";
            this.btnOutBound.UseVisualStyleBackColor = true;
            this.btnOutBound.Click += new System.EventHandler(this.btnOutBound_Click);
            // 
            // btnOutBoundExport
            // 
            this.btnOutBoundExport.Location = new System.Drawing.Point(265, 6);
            this.btnOutBoundExport.Name = "btnOutBoundExport";
            this.btnOutBoundExport.Size = new System.Drawing.Size(75, 25);
            this.btnOutBoundExport.Text = "导出";
            this.btnOutBoundExport.UseVisualStyleBackColor = true;
            this.btnOutBoundExport.Click += new System.EventHandler(this.btnOutBoundExport_Click);
            // 
            // btnOutBoundLookup
            // 
            this.btnOutBoundLookup.Location = new System.Drawing.Point(530, 6);
            this.btnOutBoundLookup.Name = "btnOutBoundLookup";
            this.btnOutBoundLookup.Size = new System.Drawing.Size(75, 25);
            this.btnOutBoundLookup.Text = "查找";
            this.btnOutBoundLookup.UseVisualStyleBackColor = true;
            this.btnOutBoundLookup.Click += new System.EventHandler(this.btnOutBoundLookup_Click);
            // 
            // lblStowageOutBoundNumber
            // 
            this.lblStowageOutBoundNumber.AutoSize = true;
            this.lblStowageOutBoundNumber.Location = new System.Drawing.Point(355, 12);
            this.lblStowageOutBoundNumber.Name = "lblStowageOutBoundNumber";
            this.lblStowageOutBoundNumber.Text = "运输合同号";
            // 
            // tbStowageOutBoundNumber
            // 
            this.tbStowageOutBoundNumber.Location = new System.Drawing.Point(425, 8);
            this.tbStowageOutBoundNumber.Name = "tbStowageOutBoundNumber";
            this.tbStowageOutBoundNumber.Size = new System.Drawing.Size(100, 21);
            // 
            // wDdgvStowageListOutBound
            // 
            this.wDdgvStowageListOutBound.AllowUserToAddRows = false;
            this.wDdgvStowageListOutBound.Dock = System.Windows.Forms.DockStyle.Fill;
            this.wDdgvStowageListOutBound.Location = new System.Drawing.Point(0, 36);
            this.wDdgvStowageListOutBound.Name = "wDdgvStowageListOutBound";
            this.wDdgvStowageListOutBound.RowTemplate.Height = 23;
            this.wDdgvStowageListOutBound.Size = new System.Drawing.Size(800, 414);
            // 
            // wdBackgroundStowageOutBound
            // 
            this.wdBackgroundStowageOutBound.ShowControl = this.wDdgvStowageListOutBound;
            this.wdBackgroundStowageOutBound.DoWork += new System.ComponentModel.DoWorkEventHandler(this.wdBackgroundStowageOutBound_DoWork);
            this.wdBackgroundStowageOutBound.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.wdBackgroundStowageOutBound_RunWorkerCompleted);
            // 
            // wdBackgroundStowageOutBoundSave
            // 
            this.wdBackgroundStowageOutBoundSave.ShowControl = this;
            this.wdBackgroundStowageOutBoundSave.DoWork += new System.ComponentModel.DoWorkEventHandler(this.wdBackgroundStowageOutBoundSave_DoWork);
            this.wdBackgroundStowageOutBoundSave.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.wdBackgroundStowageOutBoundSave_RunWorkerCompleted);
            // 
            // FrmStowageOutBound
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Controls.Add(this.wDdgvStowageListOutBound);
            this.Controls.Add(this.panelTop);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FrmStowageOutBound";
            this.Text = "配载出库";
            this.Load += new System.EventHandler(this.FrmStowageOutBound_Load);
            this.panelTop.ResumeLayout(false);
            this.panelTop.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.wDdgvStowageListOutBound)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panelTop;
        private System.Windows.Forms.Button btnOutBoundR;
        private System.Windows.Forms.Button btnOutBoundGoodsList;
        private System.Windows.Forms.Button btnOutBound;
        private System.Windows.Forms.Button btnOutBoundExport;
        private System.Windows.Forms.Button btnOutBoundLookup;
        private System.Windows.Forms.Label lblStowageOutBoundNumber;
        private System.Windows.Forms.TextBox tbStowageOutBoundNumber;
        private TaldaNia.LeasedLine.WinForm.Controls.WD_DataGridView wDdgvStowageListOutBound;
        private TaldaNia.LeasedLine.WinForm.Controls.WDBackgroundWorker wdBackgroundStowageOutBound;
        private TaldaNia.LeasedLine.WinForm.Controls.WDBackgroundWorker wdBackgroundStowageOutBoundSave;
    }
}
