namespace TaldaNia.LeasedLine.WinForm.BasicInfo
{
    partial class FrmCGLinkManInfo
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmCGLinkManInfo));
            this.label1 = new System.Windows.Forms.Label();
            this.txtLinkMan = new System.Windows.Forms.TextBox();
            this.btnLookUp = new TaldaNia.LeasedLine.WinForm.UIBase.ButtonX();
            this.btnAdvanced = new TaldaNia.LeasedLine.WinForm.UIBase.ButtonX();
            this.btnRenovate = new TaldaNia.LeasedLine.WinForm.UIBase.ButtonX();
            this.btnAdd = new TaldaNia.LeasedLine.WinForm.UIBase.ButtonX();
            this.btnEdit = new TaldaNia.LeasedLine.WinForm.UIBase.ButtonX();
            this.btnDelete = new TaldaNia.LeasedLine.WinForm.UIBase.ButtonX();
            this.btnExport = new TaldaNia.LeasedLine.WinForm.UIBase.ButtonX();
            this.btnPrint = new TaldaNia.LeasedLine.WinForm.UIBase.ButtonX();
            this.btnClose = new TaldaNia.LeasedLine.WinForm.UIBase.ButtonX();
            this.wD_drvCGLinkMan = new TaldaNia.LeasedLine.WinForm.Controls.WD_DataGridView();
            this.lblGetCID = new System.Windows.Forms.Label();
            this.wdBackgroundWorker1 = new TaldaNia.LeasedLine.WinForm.Controls.WDBackgroundWorker();
            ((System.ComponentModel.ISupportInitialize)(this.wD_drvCGLinkMan)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(4, 361);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(77, 12);
            this.label1.TabIndex = 1;
            this.label1.Text = "联系人姓名：";
            // 
            // txtLinkMan
            // 
            this.txtLinkMan.Location = new System.Drawing.Point(85, 358);
            this.txtLinkMan.Name = "txtLinkMan";
            this.txtLinkMan.Size = new System.Drawing.Size(100, 21);
            this.txtLinkMan.TabIndex = 1;
            // 
            // btnLookUp
            // 
            this.btnLookUp.BackColor = System.Drawing.Color.FromArgb(214, 226, 237);
            this.btnLookUp.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(118, 149, 177);
            this.btnLookUp.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(118, 149, 177);
            this.btnLookUp.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(229, 237, 245);
            this.btnLookUp.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnLookUp.Location = new System.Drawing.Point(191, 356);
            this.btnLookUp.Name = "btnLookUp";
            this.btnLookUp.Size = new System.Drawing.Size(52, 23);
            this.btnLookUp.TabIndex = 2;
            this.btnLookUp.Text = "查找";
            this.btnLookUp.UseVisualStyleBackColor = true;
            this.btnLookUp.Click += new System.EventHandler(this.btnLookUp_Click);
            // 
            // btnAdvanced
            // 
            this.btnAdvanced.BackColor = System.Drawing.Color.FromArgb(214, 226, 237);
            this.btnAdvanced.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(118, 149, 177);
            this.btnAdvanced.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(118, 149, 177);
            this.btnAdvanced.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(229, 237, 245);
            this.btnAdvanced.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAdvanced.Location = new System.Drawing.Point(243, 356);
            this.btnAdvanced.Name = "btnAdvanced";
            this.btnAdvanced.Size = new System.Drawing.Size(52, 23);
            this.btnAdvanced.TabIndex = 3;
            this.btnAdvanced.Text = "高级";
            this.btnAdvanced.UseVisualStyleBackColor = true;
            this.btnAdvanced.Visible = false;
            this.btnAdvanced.Click += new System.EventHandler(this.btnAdvanced_Click);
            // 
            // btnRenovate
            // 
            this.btnRenovate.BackColor = System.Drawing.Color.FromArgb(214, 226, 237);
            this.btnRenovate.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(118, 149, 177);
            this.btnRenovate.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(118, 149, 177);
            this.btnRenovate.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(229, 237, 245);
            this.btnRenovate.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnRenovate.Location = new System.Drawing.Point(498, 356);
            this.btnRenovate.Name = "btnRenovate";
            this.btnRenovate.Size = new System.Drawing.Size(75, 23);
            this.btnRenovate.TabIndex = 4;
            this.btnRenovate.Text = "刷新(&R)";
            this.btnRenovate.UseVisualStyleBackColor = true;
            this.btnRenovate.Click += new System.EventHandler(this.btnRenovate_Click);
            // 
            // btnAdd
            // 
            this.btnAdd.BackColor = System.Drawing.Color.FromArgb(214, 226, 237);
            this.btnAdd.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(118, 149, 177);
            this.btnAdd.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(118, 149, 177);
            this.btnAdd.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(229, 237, 245);
            this.btnAdd.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAdd.Location = new System.Drawing.Point(573, 356);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(75, 23);
            this.btnAdd.TabIndex = 5;
            this.btnAdd.Text = "新增(&A)";
            this.btnAdd.UseVisualStyleBackColor = true;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // btnEdit
            // 
            this.btnEdit.BackColor = System.Drawing.Color.FromArgb(214, 226, 237);
            this.btnEdit.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(118, 149, 177);
            this.btnEdit.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(118, 149, 177);
            this.btnEdit.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(229, 237, 245);
            this.btnEdit.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnEdit.Location = new System.Drawing.Point(648, 356);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new System.Drawing.Size(75, 23);
            this.btnEdit.TabIndex = 6;
            this.btnEdit.Text = "修改(&E)";
            this.btnEdit.UseVisualStyleBackColor = true;
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.BackColor = System.Drawing.Color.FromArgb(214, 226, 237);
            this.btnDelete.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(118, 149, 177);
            this.btnDelete.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(118, 149, 177);
            this.btnDelete.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(229, 237, 245);
            this.btnDelete.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDelete.Location = new System.Drawing.Point(723, 356);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(75, 23);
            this.btnDelete.TabIndex = 7;
            this.btnDelete.Text = "删除(&D)";
            this.btnDelete.UseVisualStyleBackColor = true;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnExport
            // 
            this.btnExport.BackColor = System.Drawing.Color.FromArgb(214, 226, 237);
            this.btnExport.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(118, 149, 177);
            this.btnExport.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(118, 149, 177);
            this.btnExport.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(229, 237, 245);
            this.btnExport.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnExport.Location = new System.Drawing.Point(798, 356);
            this.btnExport.Name = "btnExport";
            this.btnExport.Size = new System.Drawing.Size(75, 23);
            this.btnExport.TabIndex = 8;
            this.btnExport.Text = "导出(&X)";
            this.btnExport.UseVisualStyleBackColor = true;
            this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
            // 
            // btnPrint
            // 
            this.btnPrint.BackColor = System.Drawing.Color.FromArgb(214, 226, 237);
            this.btnPrint.Enabled = false;
            this.btnPrint.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(118, 149, 177);
            this.btnPrint.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(118, 149, 177);
            this.btnPrint.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(229, 237, 245);
            this.btnPrint.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPrint.Location = new System.Drawing.Point(367, 356);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(75, 23);
            this.btnPrint.TabIndex = 9;
            this.btnPrint.Text = "打印(&P)";
            this.btnPrint.UseVisualStyleBackColor = true;
            this.btnPrint.Visible = false;
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // btnClose
            // 
            this.btnClose.BackColor = System.Drawing.Color.FromArgb(214, 226, 237);
            this.btnClose.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(118, 149, 177);
            this.btnClose.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(118, 149, 177);
            this.btnClose.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(229, 237, 245);
            this.btnClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnClose.Location = new System.Drawing.Point(873, 356);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 10;
            this.btnClose.Text = "关闭(&C)";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // wD_drvCGLinkMan
            // 
            this.wD_drvCGLinkMan.AllowUserToAddRows = false;
            this.wD_drvCGLinkMan.AllowUserToDeleteRows = false;
            this.wD_drvCGLinkMan.BackgroundColor = System.Drawing.Color.White;
            this.wD_drvCGLinkMan.ColumHeaderForColor = System.Drawing.Color.Blue;
            this.wD_drvCGLinkMan.ColumnHeaderBackColor = System.Drawing.Color.FromArgb(207, 225, 233);
            this.wD_drvCGLinkMan.ColumnHeaderFont = new System.Drawing.Font("宋体", 9F);
            this.wD_drvCGLinkMan.ColumnHeadersHeight = 36;
            this.wD_drvCGLinkMan.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.wD_drvCGLinkMan.GridColor = System.Drawing.Color.FromArgb(236, 233, 216);
            this.wD_drvCGLinkMan.Location = new System.Drawing.Point(6, 2);
            this.wD_drvCGLinkMan.MultiSelect = false;
            this.wD_drvCGLinkMan.Name = "wD_drvCGLinkMan";
            this.wD_drvCGLinkMan.RowHeadersVisible = false;
            this.wD_drvCGLinkMan.RowTemplate.Height = 23;
            this.wD_drvCGLinkMan.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.wD_drvCGLinkMan.Size = new System.Drawing.Size(942, 348);
            this.wD_drvCGLinkMan.TabIndex = 11;
            this.wD_drvCGLinkMan.u_Amount = null;
            this.wD_drvCGLinkMan.u_CheckboxHeadNames = null;
            this.wD_drvCGLinkMan.u_CombinFont = new System.Drawing.Font("宋体", 9F);
            this.wD_drvCGLinkMan.u_GridColumnsStyleList = null;
            this.wD_drvCGLinkMan.u_LinkLabelHeadNames = null;
            this.wD_drvCGLinkMan.u_SpanFont = new System.Drawing.Font("宋体", 12F);
            this.wD_drvCGLinkMan.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.MyFamat);
            // 
            // lblGetCID
            // 
            this.lblGetCID.AutoSize = true;
            this.lblGetCID.Location = new System.Drawing.Point(350, 364);
            this.lblGetCID.Name = "lblGetCID";
            this.lblGetCID.Size = new System.Drawing.Size(11, 12);
            this.lblGetCID.TabIndex = 12;
            this.lblGetCID.Text = ".";
            this.lblGetCID.Visible = false;
            // 
            // wdBackgroundWorker1
            // 
            this.wdBackgroundWorker1.Alpha = 150;
            this.wdBackgroundWorker1.IsNesshadeLayer = true;
            this.wdBackgroundWorker1.IsShowMessage = false;
            this.wdBackgroundWorker1.MessageTip = null;
            this.wdBackgroundWorker1.ShowControl = this.wD_drvCGLinkMan;
            this.wdBackgroundWorker1.WaitingDate = 0;
            this.wdBackgroundWorker1.DoWork += new System.ComponentModel.DoWorkEventHandler(this.wdBackgroundWorker1_DoWork);
            this.wdBackgroundWorker1.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.wdBackgroundWorker1_RunWorkerCompleted);
            // 
            // FrmCGLinkManInfo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(951, 387);
            this.Controls.Add(this.lblGetCID);
            this.Controls.Add(this.wD_drvCGLinkMan);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnPrint);
            this.Controls.Add(this.btnExport);
            this.Controls.Add(this.btnDelete);
            this.Controls.Add(this.btnEdit);
            this.Controls.Add(this.btnAdd);
            this.Controls.Add(this.btnRenovate);
            this.Controls.Add(this.btnAdvanced);
            this.Controls.Add(this.btnLookUp);
            this.Controls.Add(this.txtLinkMan);
            this.Controls.Add(this.label1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(959, 421);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(959, 421);
            this.Name = "FrmCGLinkManInfo";
            this.Text = "托运方联系人";
            this.Load += new System.EventHandler(this.FrmLinkMan_Load);
            ((System.ComponentModel.ISupportInitialize)(this.wD_drvCGLinkMan)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtLinkMan;
        private TaldaNia.LeasedLine.WinForm.UIBase.ButtonX btnLookUp;
        private TaldaNia.LeasedLine.WinForm.UIBase.ButtonX btnAdvanced;
        private TaldaNia.LeasedLine.WinForm.UIBase.ButtonX btnRenovate;
        private TaldaNia.LeasedLine.WinForm.UIBase.ButtonX btnAdd;
        private TaldaNia.LeasedLine.WinForm.UIBase.ButtonX btnEdit;
        private TaldaNia.LeasedLine.WinForm.UIBase.ButtonX btnDelete;
        private TaldaNia.LeasedLine.WinForm.UIBase.ButtonX btnExport;
        private TaldaNia.LeasedLine.WinForm.UIBase.ButtonX btnPrint;
        private TaldaNia.LeasedLine.WinForm.UIBase.ButtonX btnClose;
        private TaldaNia.LeasedLine.WinForm.Controls.WD_DataGridView wD_drvCGLinkMan;
        private System.Windows.Forms.Label lblGetCID;
        private TaldaNia.LeasedLine.WinForm.Controls.WDBackgroundWorker wdBackgroundWorker1;
    }
}
