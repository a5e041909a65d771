namespace TaldaNia.LeasedLine.WinForm.Print
{
    partial class FrmDocumentSpaceDesign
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmDocumentSpaceDesign));
            this.wdbwSave = new TaldaNia.LeasedLine.WinForm.Controls.WDBackgroundWorker();
            this.wdbwSelect = new TaldaNia.LeasedLine.WinForm.Controls.WDBackgroundWorker();
            this.wdbwSelectDefault = new TaldaNia.LeasedLine.WinForm.Controls.WDBackgroundWorker();
            this.documentSpaceDesign = new TaldaNia.LeasedLine.WinForm.Print.Control.DocumentSpaceDesign();
            this.SuspendLayout();
            // 
            // wdbwSave
            // 
            this.wdbwSave.Alpha = 150;
            this.wdbwSave.IsNesshadeLayer = false;
            this.wdbwSave.IsShowMessage = true;
            this.wdbwSave.MessageTip = null;
            this.wdbwSave.ShowControl = this;
            this.wdbwSave.WaitingDate = 0;
            this.wdbwSave.DoWork += new System.ComponentModel.DoWorkEventHandler(this.wdbwSave_DoWork);
            this.wdbwSave.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.wdbwSave_RunWorkerCompleted);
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
            // wdbwSelectDefault
            // 
            this.wdbwSelectDefault.Alpha = 150;
            this.wdbwSelectDefault.IsNesshadeLayer = false;
            this.wdbwSelectDefault.IsShowMessage = true;
            this.wdbwSelectDefault.MessageTip = null;
            this.wdbwSelectDefault.ShowControl = this;
            this.wdbwSelectDefault.WaitingDate = 0;
            this.wdbwSelectDefault.DoWork += new System.ComponentModel.DoWorkEventHandler(this.wdbwSelectDefault_DoWork);
            this.wdbwSelectDefault.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.wdbwSelectDefault_RunWorkerCompleted);
            // 
            // documentSpaceDesign
            // 
            this.documentSpaceDesign.DataSource = null;
            this.documentSpaceDesign.Dock = System.Windows.Forms.DockStyle.Fill;
            this.documentSpaceDesign.IsDesign = true;
            this.documentSpaceDesign.IsDrawScale = true;
            this.documentSpaceDesign.Location = new System.Drawing.Point(0, 0);
            this.documentSpaceDesign.Name = "documentSpaceDesign";
            this.documentSpaceDesign.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.documentSpaceDesign.PrintDrawItemType = TaldaNia.LeasedLine.WinForm.Print.PrintDrawItemType.None;
            this.documentSpaceDesign.Size = new System.Drawing.Size(1156, 696);
            this.documentSpaceDesign.TabIndex = 0;
            // 
            // FrmDocumentSpaceDesign
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1156, 696);
            this.Controls.Add(this.documentSpaceDesign);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FrmDocumentSpaceDesign";
            this.Text = "专线宝打印设计";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmPrint_FormClosing);
            this.Load += new System.EventHandler(this.FrmDocumentSpaceDesign_Load);
            this.ResumeLayout(false);

        }

        #endregion

        private TaldaNia.LeasedLine.WinForm.Print.Control.DocumentSpaceDesign documentSpaceDesign;
        private TaldaNia.LeasedLine.WinForm.Controls.WDBackgroundWorker wdbwSave;
        private TaldaNia.LeasedLine.WinForm.Controls.WDBackgroundWorker wdbwSelect;
        private TaldaNia.LeasedLine.WinForm.Controls.WDBackgroundWorker wdbwSelectDefault;
    }
}
