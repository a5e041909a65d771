namespace TaldaNia.LeasedLine.WinForm.Print
{
    partial class FrmDocumentSpacePreview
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmDocumentSpacePreview));
            this.wdbwSelect = new TaldaNia.LeasedLine.WinForm.Controls.WDBackgroundWorker();
            this.documentSpacePreview = new TaldaNia.LeasedLine.WinForm.Print.Control.DocumentSpacePreview();
            this.SuspendLayout();
            // 
            // wdbwSelect
            // 
            this.wdbwSelect.Alpha = 150;
            this.wdbwSelect.IsNesshadeLayer = false;
            this.wdbwSelect.IsShowMessage = true;
            this.wdbwSelect.MessageTip = null;
            this.wdbwSelect.ShowControl = this;
            this.wdbwSelect.WaitingDate = 0;
            this.wdbwSelect.DoWork += new System.ComponentModel.DoWorkEventHandler(this.wdbwSelect_DoWork);
            this.wdbwSelect.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.wdbwSelect_RunWorkerCompleted);
            // 
            // documentSpacePreview
            // 
            this.documentSpacePreview.DataSource = null;
            this.documentSpacePreview.Dock = System.Windows.Forms.DockStyle.Fill;
            this.documentSpacePreview.IsDesign = false;
            this.documentSpacePreview.IsDrawScale = true;
            this.documentSpacePreview.Location = new System.Drawing.Point(0, 0);
            this.documentSpacePreview.Name = "documentSpacePreview";
            this.documentSpacePreview.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.documentSpacePreview.Size = new System.Drawing.Size(883, 696);
            this.documentSpacePreview.TabIndex = 0;
            // 
            // FrmDocumentSpacePreview
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(883, 696);
            this.Controls.Add(this.documentSpacePreview);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FrmDocumentSpacePreview";
            this.Text = "专线宝打印";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmPrint_FormClosing);
            this.Load += new System.EventHandler(this.FrmDocumentSpaceDesign_Load);
            this.ResumeLayout(false);

        }

        #endregion

        private TaldaNia.LeasedLine.WinForm.Controls.WDBackgroundWorker wdbwSelect;
        public TaldaNia.LeasedLine.WinForm.Print.Control.DocumentSpacePreview documentSpacePreview;
    }
}
