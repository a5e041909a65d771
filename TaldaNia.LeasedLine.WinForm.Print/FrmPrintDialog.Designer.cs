namespace TaldaNia.LeasedLine.WinForm.Print
{
    partial class FrmPrintDialog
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmPrintDialog));
            this.wdbwSelect = new TaldaNia.LeasedLine.WinForm.Controls.WDBackgroundWorker();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnPageUp = new TaldaNia.LeasedLine.WinForm.UIBase.ButtonX();
            this.btnPageDown = new TaldaNia.LeasedLine.WinForm.UIBase.ButtonX();
            this.lblPage = new System.Windows.Forms.Label();
            this.btnPrint = new TaldaNia.LeasedLine.WinForm.UIBase.ButtonX();
            this.btnPreview = new TaldaNia.LeasedLine.WinForm.UIBase.ButtonX();
            this.btnDesign = new TaldaNia.LeasedLine.WinForm.UIBase.ButtonX();
            this.btnClose = new TaldaNia.LeasedLine.WinForm.UIBase.ButtonX();
            this.panel = new System.Windows.Forms.Panel();
            this.designer = new TaldaNia.LeasedLine.WinForm.Print.Designer();
            this.panel1.SuspendLayout();
            this.panel.SuspendLayout();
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
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.btnPageUp);
            this.panel1.Controls.Add(this.btnPageDown);
            this.panel1.Controls.Add(this.lblPage);
            this.panel1.Controls.Add(this.btnPrint);
            this.panel1.Controls.Add(this.btnPreview);
            this.panel1.Controls.Add(this.btnDesign);
            this.panel1.Controls.Add(this.btnClose);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(883, 48);
            this.panel1.TabIndex = 0;
            // 
            // btnPageUp
            // 
            this.btnPageUp.Location = new System.Drawing.Point(13, 12);
            this.btnPageUp.Name = "btnPageUp";
            this.btnPageUp.Size = new System.Drawing.Size(75, 23);
            this.btnPageUp.TabIndex = 0;
            this.btnPageUp.Text = "上页(&U)";
            this.btnPageUp.Click += new System.EventHandler(this.btnPageUp_Click);
            // 
            // btnPageDown
            // 
            this.btnPageDown.Location = new System.Drawing.Point(94, 12);
            this.btnPageDown.Name = "btnPageDown";
            this.btnPageDown.Size = new System.Drawing.Size(75, 23);
            this.btnPageDown.TabIndex = 1;
            this.btnPageDown.Text = "下页(&N)";
            this.btnPageDown.Click += new System.EventHandler(this.btnPageDown_Click);
            // 
            // lblPage
            // 
            this.lblPage.AutoSize = true;
            this.lblPage.Location = new System.Drawing.Point(180, 17);
            this.lblPage.Name = "lblPage";
            this.lblPage.Size = new System.Drawing.Size(90, 12);
            this.lblPage.TabIndex = 2;
            // 
            // btnPrint
            // 
            this.btnPrint.Enabled = false;
            this.btnPrint.Location = new System.Drawing.Point(470, 12);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(75, 23);
            this.btnPrint.TabIndex = 3;
            this.btnPrint.Text = "打印(&P)";
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // btnPreview
            // 
            this.btnPreview.Enabled = false;
            this.btnPreview.Location = new System.Drawing.Point(551, 12);
            this.btnPreview.Name = "btnPreview";
            this.btnPreview.Size = new System.Drawing.Size(75, 23);
            this.btnPreview.TabIndex = 4;
            this.btnPreview.Text = "预览(&V)";
            this.btnPreview.Click += new System.EventHandler(this.btnPreview_Click);
            // 
            // btnDesign
            // 
            this.btnDesign.Location = new System.Drawing.Point(632, 12);
            this.btnDesign.Name = "btnDesign";
            this.btnDesign.Size = new System.Drawing.Size(75, 23);
            this.btnDesign.TabIndex = 5;
            this.btnDesign.Text = "设计(&D)";
            this.btnDesign.Click += new System.EventHandler(this.btnDesign_Click);
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(713, 12);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(80, 23);
            this.btnClose.TabIndex = 6;
            this.btnClose.Text = "关闭(&C)";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // panel
            // 
            this.panel.AutoScroll = true;
            this.panel.BackColor = System.Drawing.Color.Gainsboro;
            this.panel.Controls.Add(this.designer);
            this.panel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel.Location = new System.Drawing.Point(0, 48);
            this.panel.Name = "panel";
            this.panel.Size = new System.Drawing.Size(883, 648);
            this.panel.TabIndex = 1;
            // 
            // designer
            // 
            this.designer.BackColor = System.Drawing.Color.White;
            this.designer.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.designer.CanSelectItem = false;
            this.designer.IsDesign = false;
            this.designer.LBottom = 12;
            this.designer.LLeft = 12;
            this.designer.LRight = 12;
            this.designer.LTop = 12;
            this.designer.Location = new System.Drawing.Point(23, 23);
            this.designer.Name = "designer";
            this.designer.PrintDrawItemType = TaldaNia.LeasedLine.WinForm.Print.PrintDrawItemType.None;
            this.designer.Size = new System.Drawing.Size(769, 528);
            this.designer.TabIndex = 0;
            // 
            // FrmPrintDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(883, 696);
            this.Controls.Add(this.panel);
            this.Controls.Add(this.panel1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FrmPrintDialog";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "专线宝打印";
            this.Load += new System.EventHandler(this.FrmPrintDialog_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private TaldaNia.LeasedLine.WinForm.Controls.WDBackgroundWorker wdbwSelect;
        private System.Windows.Forms.Panel panel1;
        private TaldaNia.LeasedLine.WinForm.UIBase.ButtonX btnPageUp;
        private TaldaNia.LeasedLine.WinForm.UIBase.ButtonX btnPageDown;
        private System.Windows.Forms.Label lblPage;
        private TaldaNia.LeasedLine.WinForm.UIBase.ButtonX btnPrint;
        private TaldaNia.LeasedLine.WinForm.UIBase.ButtonX btnPreview;
        private TaldaNia.LeasedLine.WinForm.UIBase.ButtonX btnDesign;
        private TaldaNia.LeasedLine.WinForm.UIBase.ButtonX btnClose;
        private System.Windows.Forms.Panel panel;
        public TaldaNia.LeasedLine.WinForm.Print.Designer designer;
    }
}
