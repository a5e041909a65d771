namespace TaldaNia.LeasedLine.WinForm.BasicInfo
{
    partial class FrmConsignorInfo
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmConsignorInfo));
            this.btnClose = new TaldaNia.LeasedLine.WinForm.UIBase.ButtonX();
            this.btnPrint = new TaldaNia.LeasedLine.WinForm.UIBase.ButtonX();
            this.btnExport = new TaldaNia.LeasedLine.WinForm.UIBase.ButtonX();
            this.btnDelete = new TaldaNia.LeasedLine.WinForm.UIBase.ButtonX();
            this.btnEdit = new TaldaNia.LeasedLine.WinForm.UIBase.ButtonX();
            this.btnAdd = new TaldaNia.LeasedLine.WinForm.UIBase.ButtonX();
            this.btnRenovate = new TaldaNia.LeasedLine.WinForm.UIBase.ButtonX();
            this.btnAdvanced = new TaldaNia.LeasedLine.WinForm.UIBase.ButtonX();
            this.btnLookUp = new TaldaNia.LeasedLine.WinForm.UIBase.ButtonX();
            this.txtConsignorName = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.btnLinkMan = new TaldaNia.LeasedLine.WinForm.UIBase.ButtonX();
            this.wdBackgroundWorker1 = new TaldaNia.LeasedLine.WinForm.Controls.WDBackgroundWorker();
            this.wD_drvShipper = new TaldaNia.LeasedLine.WinForm.Controls.WD_DataGridView();
            ((System.ComponentModel.ISupportInitialize)(this.wD_drvShipper)).BeginInit();
            this.SuspendLayout();
            // 
            // btnClose
            // 
            this.btnClose.BackColor = System.Drawing.Color.FromArgb(214, 226, 237);
            this.btnClose.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(118, 149, 177);
            this.btnClose.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(118, 149, 177);
            this.btnClose.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(229, 237, 245);
            this.btnClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnClose.Location = new System.Drawing.Point(873, 319);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 11;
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
            this.btnPrint.Location = new System.Drawing.Point(304, 319);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(75, 23);
            this.btnPrint.TabIndex = 10;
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
            this.btnExport.Location = new System.Drawing.Point(798, 319);
            this.btnExport.Name = "btnExport";
            this.btnExport.Size = new System.Drawing.Size(75, 23);
            this.btnExport.TabIndex = 9;
            this.btnExport.Text = "导出(&X)";
            this.btnExport.UseVisualStyleBackColor = true;
            this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.BackColor = System.Drawing.Color.FromArgb(214, 226, 237);
            this.btnDelete.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(118, 149, 177);
            this.btnDelete.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(118, 149, 177);
            this.btnDelete.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(229, 237, 245);
            this.btnDelete.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDelete.Location = new System.Drawing.Point(723, 319);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(75, 23);
            this.btnDelete.TabIndex = 8;
            this.btnDelete.Text = "删除(&D)";
            this.btnDelete.UseVisualStyleBackColor = true;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnEdit
            // 
            this.btnEdit.BackColor = System.Drawing.Color.FromArgb(214, 226, 237);
            this.btnEdit.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(118, 149, 177);
            this.btnEdit.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(118, 149, 177);
            this.btnEdit.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(229, 237, 245);
            this.btnEdit.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnEdit.Location = new System.Drawing.Point(648, 319);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new System.Drawing.Size(75, 23);
            this.btnEdit.TabIndex = 7;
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
            this.btnAdd.Location = new System.Drawing.Point(573, 319);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(75, 23);
            this.btnAdd.TabIndex = 6;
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
            this.btnRenovate.Location = new System.Drawing.Point(498, 319);
            this.btnRenovate.Name = "btnRenovate";
            this.btnRenovate.Size = new System.Drawing.Size(75, 23);
            this.btnRenovate.TabIndex = 5;
            this.btnRenovate.Text = "刷新(&R)";
            this.btnRenovate.UseVisualStyleBackColor = true;
            this.btnRenovate.Click += new System.EventHandler(this.btnRenovate_Click);
            // 
            // btnAdvanced
            // 
            this.btnAdvanced.BackColor = System.Drawing.Color.FromArgb(214, 226, 237);
            this.btnAdvanced.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(118, 149, 177);
            this.btnAdvanced.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(118, 149, 177);
            this.btnAdvanced.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(229, 237, 245);
            this.btnAdvanced.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAdvanced.Location = new System.Drawing.Point(236, 319);
            this.btnAdvanced.Name = "btnAdvanced";
            this.btnAdvanced.Size = new System.Drawing.Size(52, 23);
            this.btnAdvanced.TabIndex = 3;
            this.btnAdvanced.Text = "高级";
            this.btnAdvanced.UseVisualStyleBackColor = true;
            this.btnAdvanced.Visible = false;
            this.btnAdvanced.Click += new System.EventHandler(this.btnAdvanced_Click);
            // 
            // btnLookUp
            // 
            this.btnLookUp.BackColor = System.Drawing.Color.FromArgb(214, 226, 237);
            this.btnLookUp.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(118, 149, 177);
            this.btnLookUp.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(118, 149, 177);
            this.btnLookUp.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(229, 237, 245);
            this.btnLookUp.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnLookUp.Location = new System.Drawing.Point(184, 319);
            this.btnLookUp.Name = "btnLookUp";
            this.btnLookUp.Size = new System.Drawing.Size(52, 23);
            this.btnLookUp.TabIndex = 2;
            this.btnLookUp.Text = "查找";
            this.btnLookUp.UseVisualStyleBackColor = true;
            this.btnLookUp.Click += new System.EventHandler(this.btnLookUp_Click);
            // 
            // txtConsignorName
            // 
            this.txtConsignorName.Location = new System.Drawing.Point(78, 319);
            this.txtConsignorName.Name = "txtConsignorName";
            this.txtConsignorName.Size = new System.Drawing.Size(100, 21);
            this.txtConsignorName.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(3, 324);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(77, 12);
            this.label1.TabIndex = 13;
            this.label1.Text = "托运方名称：";
            // 
            // btnLinkMan
            // 
            this.btnLinkMan.BackColor = System.Drawing.Color.FromArgb(214, 226, 237);
            this.btnLinkMan.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(118, 149, 177);
            this.btnLinkMan.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(118, 149, 177);
            this.btnLinkMan.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(229, 237, 245);
            this.btnLinkMan.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnLinkMan.Location = new System.Drawing.Point(400, 319);
            this.btnLinkMan.Name = "btnLinkMan";
            this.btnLinkMan.Size = new System.Drawing.Size(98, 23);
            this.btnLinkMan.TabIndex = 4;
            this.btnLinkMan.Text = "管理联系人(&F)";
            this.btnLinkMan.UseVisualStyleBackColor = true;
            this.btnLinkMan.Visible = false;
            this.btnLinkMan.Click += new System.EventHandler(this.btnLinkMan_Click);
            // 
            // wdBackgroundWorker1
            // 
            this.wdBackgroundWorker1.Alpha = 150;
            this.wdBackgroundWorker1.IsNesshadeLayer = true;
            this.wdBackgroundWorker1.IsShowMessage = false;
            this.wdBackgroundWorker1.MessageTip = null;
            this.wdBackgroundWorker1.ShowControl = this.wD_drvShipper;
            this.wdBackgroundWorker1.WaitingDate = 0;
            this.wdBackgroundWorker1.DoWork += new System.ComponentModel.DoWorkEventHandler(this.wdBackgroundWorker1_DoWork);
            this.wdBackgroundWorker1.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.wdBackgroundWorker1_RunWorkerCompleted);
            // 
            // wD_drvShipper
            // 
            this.wD_drvShipper.AllowUserToAddRows = false;
            this.wD_drvShipper.AllowUserToDeleteRows = false;
            this.wD_drvShipper.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.wD_drvShipper.BackgroundColor = System.Drawing.Color.White;
            this.wD_drvShipper.ColumHeaderForColor = System.Drawing.Color.Blue;
            this.wD_drvShipper.ColumnHeaderBackColor = System.Drawing.Color.FromArgb(207, 225, 233);
            this.wD_drvShipper.ColumnHeaderFont = new System.Drawing.Font("宋体", 9F);
            this.wD_drvShipper.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.wD_drvShipper.GridColor = System.Drawing.Color.FromArgb(236, 233, 216);
            this.wD_drvShipper.Location = new System.Drawing.Point(6, 2);
            this.wD_drvShipper.MultiSelect = false;
            this.wD_drvShipper.Name = "wD_drvShipper";
            this.wD_drvShipper.RowHeadersVisible = false;
            this.wD_drvShipper.RowTemplate.Height = 23;
            this.wD_drvShipper.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.wD_drvShipper.Size = new System.Drawing.Size(943, 311);
            this.wD_drvShipper.TabIndex = 14;
            this.wD_drvShipper.u_Amount = null;
            this.wD_drvShipper.u_CheckboxHeadNames = null;
            this.wD_drvShipper.u_CombinFont = new System.Drawing.Font("宋体", 9F);
            this.wD_drvShipper.u_GridColumnsStyleList = null;
            this.wD_drvShipper.u_LinkLabelHeadNames = null;
            this.wD_drvShipper.u_SpanFont = new System.Drawing.Font("宋体", 12F);
            this.wD_drvShipper.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.wD_drvShipper_CellFormatting);
            this.wD_drvShipper.RowPrePaint += new System.Windows.Forms.DataGridViewRowPrePaintEventHandler(this.wD_drvShipper_RowPrePaint);
            // 
            // FrmConsignorInfo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(953, 351);
            this.Controls.Add(this.wD_drvShipper);
            this.Controls.Add(this.btnLinkMan);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnPrint);
            this.Controls.Add(this.btnExport);
            this.Controls.Add(this.btnDelete);
            this.Controls.Add(this.btnEdit);
            this.Controls.Add(this.btnAdd);
            this.Controls.Add(this.btnRenovate);
            this.Controls.Add(this.btnAdvanced);
            this.Controls.Add(this.btnLookUp);
            this.Controls.Add(this.txtConsignorName);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(961, 385);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(961, 385);
            this.Name = "FrmConsignorInfo";
            this.Text = "托运方信息";
            this.Load += new System.EventHandler(this.FrmConsignorInfo_Load);
            ((System.ComponentModel.ISupportInitialize)(this.wD_drvShipper)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private TaldaNia.LeasedLine.WinForm.UIBase.ButtonX btnClose;
        private TaldaNia.LeasedLine.WinForm.UIBase.ButtonX btnPrint;
        private TaldaNia.LeasedLine.WinForm.UIBase.ButtonX btnExport;
        private TaldaNia.LeasedLine.WinForm.UIBase.ButtonX btnDelete;
        private TaldaNia.LeasedLine.WinForm.UIBase.ButtonX btnEdit;
        private TaldaNia.LeasedLine.WinForm.UIBase.ButtonX btnAdd;
        private TaldaNia.LeasedLine.WinForm.UIBase.ButtonX btnRenovate;
        private TaldaNia.LeasedLine.WinForm.UIBase.ButtonX btnAdvanced;
        private TaldaNia.LeasedLine.WinForm.UIBase.ButtonX btnLookUp;
        private System.Windows.Forms.TextBox txtConsignorName;
        private System.Windows.Forms.Label label1;
        private TaldaNia.LeasedLine.WinForm.UIBase.ButtonX btnLinkMan;
        private TaldaNia.LeasedLine.WinForm.Controls.WDBackgroundWorker wdBackgroundWorker1;
        private TaldaNia.LeasedLine.WinForm.Controls.WD_DataGridView wD_drvShipper;
    }
}
