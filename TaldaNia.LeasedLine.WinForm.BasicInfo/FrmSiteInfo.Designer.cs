namespace TaldaNia.LeasedLine.WinForm.BasicInfo
{
    partial class FrmSiteInfo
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmSiteInfo));
            this.wD_SiteInfo = new TaldaNia.LeasedLine.WinForm.Controls.WD_DataGridView();
            this.btnClose = new TaldaNia.LeasedLine.WinForm.UIBase.ButtonX();
            this.btnPrint = new TaldaNia.LeasedLine.WinForm.UIBase.ButtonX();
            this.btnExport = new TaldaNia.LeasedLine.WinForm.UIBase.ButtonX();
            this.btnEdit = new TaldaNia.LeasedLine.WinForm.UIBase.ButtonX();
            this.btnAdd = new TaldaNia.LeasedLine.WinForm.UIBase.ButtonX();
            this.btnRenovate = new TaldaNia.LeasedLine.WinForm.UIBase.ButtonX();
            this.btnHigh = new TaldaNia.LeasedLine.WinForm.UIBase.ButtonX();
            this.btnLookUp = new TaldaNia.LeasedLine.WinForm.UIBase.ButtonX();
            this.txtSiteleName = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.wdBackgroundWorker1 = new TaldaNia.LeasedLine.WinForm.Controls.WDBackgroundWorker();
            ((System.ComponentModel.ISupportInitialize)(this.wD_SiteInfo)).BeginInit();
            this.SuspendLayout();
            // 
            // wD_SiteInfo
            // 
            this.wD_SiteInfo.AllowUserToAddRows = false;
            this.wD_SiteInfo.BackgroundColor = System.Drawing.Color.White;
            this.wD_SiteInfo.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.EnableWithoutHeaderText;
            this.wD_SiteInfo.ColumHeaderForColor = System.Drawing.Color.Blue;
            this.wD_SiteInfo.ColumnHeaderBackColor = System.Drawing.Color.FromArgb(207, 225, 233);
            this.wD_SiteInfo.ColumnHeaderFont = new System.Drawing.Font("宋体", 10F);
            this.wD_SiteInfo.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.wD_SiteInfo.GridColor = System.Drawing.Color.FromArgb(236, 233, 216);
            this.wD_SiteInfo.Location = new System.Drawing.Point(0, 0);
            this.wD_SiteInfo.MultiSelect = false;
            this.wD_SiteInfo.Name = "wD_SiteInfo";
            this.wD_SiteInfo.ReadOnly = true;
            this.wD_SiteInfo.RowHeadersVisible = false;
            this.wD_SiteInfo.RowTemplate.Height = 23;
            this.wD_SiteInfo.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.wD_SiteInfo.Size = new System.Drawing.Size(920, 319);
            this.wD_SiteInfo.TabIndex = 0;
            this.wD_SiteInfo.u_Amount = null;
            this.wD_SiteInfo.u_CheckboxHeadNames = null;
            this.wD_SiteInfo.u_CombinFont = new System.Drawing.Font("宋体", 9F);
            this.wD_SiteInfo.u_GridColumnsStyleList = null;
            this.wD_SiteInfo.u_LinkLabelHeadNames = null;
            this.wD_SiteInfo.u_SpanFont = new System.Drawing.Font("宋体", 12F);
            this.wD_SiteInfo.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.wD_SiteInfo_CellFormatting);
            // 
            // btnClose
            // 
            this.btnClose.BackColor = System.Drawing.Color.FromArgb(214, 226, 237);
            this.btnClose.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(118, 149, 177);
            this.btnClose.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(118, 149, 177);
            this.btnClose.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(229, 237, 245);
            this.btnClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnClose.Location = new System.Drawing.Point(845, 325);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 21;
            this.btnClose.Text = "关闭(&C)";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnPrint
            // 
            this.btnPrint.BackColor = System.Drawing.Color.FromArgb(214, 226, 237);
            this.btnPrint.Enabled = false;
            this.btnPrint.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(118, 149, 177);
            this.btnPrint.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(118, 149, 177);
            this.btnPrint.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(229, 237, 245);
            this.btnPrint.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPrint.Location = new System.Drawing.Point(397, 330);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(75, 23);
            this.btnPrint.TabIndex = 20;
            this.btnPrint.Text = "打印(&P)";
            this.btnPrint.UseVisualStyleBackColor = true;
            this.btnPrint.Visible = false;
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // btnExport
            // 
            this.btnExport.BackColor = System.Drawing.Color.FromArgb(214, 226, 237);
            this.btnExport.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(118, 149, 177);
            this.btnExport.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(118, 149, 177);
            this.btnExport.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(229, 237, 245);
            this.btnExport.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnExport.Location = new System.Drawing.Point(770, 325);
            this.btnExport.Name = "btnExport";
            this.btnExport.Size = new System.Drawing.Size(75, 23);
            this.btnExport.TabIndex = 19;
            this.btnExport.Text = "导出(&X)";
            this.btnExport.UseVisualStyleBackColor = true;
            this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
            // 
            // btnEdit
            // 
            this.btnEdit.BackColor = System.Drawing.Color.FromArgb(214, 226, 237);
            this.btnEdit.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(118, 149, 177);
            this.btnEdit.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(118, 149, 177);
            this.btnEdit.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(229, 237, 245);
            this.btnEdit.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnEdit.Location = new System.Drawing.Point(694, 325);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new System.Drawing.Size(75, 23);
            this.btnEdit.TabIndex = 18;
            this.btnEdit.Text = "修改(&E)";
            this.btnEdit.UseVisualStyleBackColor = true;
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            // 
            // btnAdd
            // 
            this.btnAdd.BackColor = System.Drawing.Color.FromArgb(214, 226, 237);
            this.btnAdd.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(118, 149, 177);
            this.btnAdd.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(118, 149, 177);
            this.btnAdd.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(229, 237, 245);
            this.btnAdd.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAdd.Location = new System.Drawing.Point(619, 325);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(75, 23);
            this.btnAdd.TabIndex = 17;
            this.btnAdd.Text = "新增(&A)";
            this.btnAdd.UseVisualStyleBackColor = true;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // btnRenovate
            // 
            this.btnRenovate.BackColor = System.Drawing.Color.FromArgb(214, 226, 237);
            this.btnRenovate.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(118, 149, 177);
            this.btnRenovate.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(118, 149, 177);
            this.btnRenovate.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(229, 237, 245);
            this.btnRenovate.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnRenovate.Location = new System.Drawing.Point(544, 325);
            this.btnRenovate.Name = "btnRenovate";
            this.btnRenovate.Size = new System.Drawing.Size(75, 23);
            this.btnRenovate.TabIndex = 16;
            this.btnRenovate.Text = "刷新(&R)";
            this.btnRenovate.UseVisualStyleBackColor = true;
            this.btnRenovate.Click += new System.EventHandler(this.btnRenovate_Click);
            // 
            // btnHigh
            // 
            this.btnHigh.BackColor = System.Drawing.Color.FromArgb(214, 226, 237);
            this.btnHigh.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(118, 149, 177);
            this.btnHigh.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(118, 149, 177);
            this.btnHigh.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(229, 237, 245);
            this.btnHigh.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnHigh.Location = new System.Drawing.Point(222, 325);
            this.btnHigh.Name = "btnHigh";
            this.btnHigh.Size = new System.Drawing.Size(52, 23);
            this.btnHigh.TabIndex = 15;
            this.btnHigh.Text = "高级";
            this.btnHigh.UseVisualStyleBackColor = true;
            this.btnHigh.Visible = false;
            this.btnHigh.Click += new System.EventHandler(this.btnHigh_Click);
            // 
            // btnLookUp
            // 
            this.btnLookUp.BackColor = System.Drawing.Color.FromArgb(214, 226, 237);
            this.btnLookUp.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(118, 149, 177);
            this.btnLookUp.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(118, 149, 177);
            this.btnLookUp.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(229, 237, 245);
            this.btnLookUp.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnLookUp.Location = new System.Drawing.Point(170, 325);
            this.btnLookUp.Name = "btnLookUp";
            this.btnLookUp.Size = new System.Drawing.Size(52, 23);
            this.btnLookUp.TabIndex = 14;
            this.btnLookUp.Text = "查找";
            this.btnLookUp.UseVisualStyleBackColor = true;
            this.btnLookUp.Click += new System.EventHandler(this.btnLookUp_Click);
            // 
            // txtSiteleName
            // 
            this.txtSiteleName.Location = new System.Drawing.Point(64, 325);
            this.txtSiteleName.Name = "txtSiteleName";
            this.txtSiteleName.Size = new System.Drawing.Size(100, 21);
            this.txtSiteleName.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(2, 330);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(65, 12);
            this.label1.TabIndex = 12;
            this.label1.Text = "站点名称：";
            // 
            // wdBackgroundWorker1
            // 
            this.wdBackgroundWorker1.Alpha = 150;
            this.wdBackgroundWorker1.IsNesshadeLayer = true;
            this.wdBackgroundWorker1.IsShowMessage = false;
            this.wdBackgroundWorker1.MessageTip = null;
            this.wdBackgroundWorker1.ShowControl = this.wD_SiteInfo;
            this.wdBackgroundWorker1.WaitingDate = 0;
            this.wdBackgroundWorker1.DoWork += new System.ComponentModel.DoWorkEventHandler(this.wdBackgroundWorker1_DoWork);
            this.wdBackgroundWorker1.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.wdBackgroundWorker1_RunWorkerCompleted);
            // 
            // FrmSiteInfo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(923, 357);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnPrint);
            this.Controls.Add(this.btnExport);
            this.Controls.Add(this.btnEdit);
            this.Controls.Add(this.btnAdd);
            this.Controls.Add(this.btnRenovate);
            this.Controls.Add(this.btnHigh);
            this.Controls.Add(this.btnLookUp);
            this.Controls.Add(this.txtSiteleName);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.wD_SiteInfo);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(931, 391);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(931, 391);
            this.Name = "FrmSiteInfo";
            this.Text = "站点信息";
            this.Load += new System.EventHandler(this.FrmSiteInfo_Load);
            ((System.ComponentModel.ISupportInitialize)(this.wD_SiteInfo)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private TaldaNia.LeasedLine.WinForm.Controls.WD_DataGridView wD_SiteInfo;
        private TaldaNia.LeasedLine.WinForm.UIBase.ButtonX btnClose;
        private TaldaNia.LeasedLine.WinForm.UIBase.ButtonX btnPrint;
        private TaldaNia.LeasedLine.WinForm.UIBase.ButtonX btnExport;
        private TaldaNia.LeasedLine.WinForm.UIBase.ButtonX btnEdit;
        private TaldaNia.LeasedLine.WinForm.UIBase.ButtonX btnAdd;
        private TaldaNia.LeasedLine.WinForm.UIBase.ButtonX btnRenovate;
        private TaldaNia.LeasedLine.WinForm.UIBase.ButtonX btnHigh;
        private TaldaNia.LeasedLine.WinForm.UIBase.ButtonX btnLookUp;
        private System.Windows.Forms.TextBox txtSiteleName;
        private System.Windows.Forms.Label label1;
        private TaldaNia.LeasedLine.WinForm.Controls.WDBackgroundWorker wdBackgroundWorker1;
    }
}
