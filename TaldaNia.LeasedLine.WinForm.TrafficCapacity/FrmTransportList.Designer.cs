namespace TaldaNia.LeasedLine.WinForm.TrafficCapacity
{
    partial class FrmTransportList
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

        private static void StyleButton(TaldaNia.LeasedLine.WinForm.UIBase.ButtonX button)
        {
            button.BackColor = System.Drawing.Color.FromArgb(214, 226, 237);
            button.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(118, 149, 177);
            button.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(118, 149, 177);
            button.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(229, 237, 245);
            button.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            button.UseVisualStyleBackColor = true;
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmTransportList));
            this.btnAdd = new TaldaNia.LeasedLine.WinForm.UIBase.ButtonX();
            this.btnEdit = new TaldaNia.LeasedLine.WinForm.UIBase.ButtonX();
            this.btnDetele = new TaldaNia.LeasedLine.WinForm.UIBase.ButtonX();
            this.btnExport = new TaldaNia.LeasedLine.WinForm.UIBase.ButtonX();
            this.btnPrint = new TaldaNia.LeasedLine.WinForm.UIBase.ButtonX();
            this.btnClose = new TaldaNia.LeasedLine.WinForm.UIBase.ButtonX();
            this.btnRefresh = new TaldaNia.LeasedLine.WinForm.UIBase.ButtonX();
            this.label1 = new System.Windows.Forms.Label();
            this.txtTransportName = new System.Windows.Forms.TextBox();
            this.btnFind = new TaldaNia.LeasedLine.WinForm.UIBase.ButtonX();
            this.btnAdvanced = new TaldaNia.LeasedLine.WinForm.UIBase.ButtonX();
            this.btnTransportLinkMan = new TaldaNia.LeasedLine.WinForm.UIBase.ButtonX();
            this.dgvList = new TaldaNia.LeasedLine.WinForm.Controls.WD_DataGridView();
            this.wdBackgroundWorker1 = new TaldaNia.LeasedLine.WinForm.Controls.WDBackgroundWorker();
            this.wdBackgroundWorker2 = new TaldaNia.LeasedLine.WinForm.Controls.WDBackgroundWorker();
            ((System.ComponentModel.ISupportInitialize)(this.dgvList)).BeginInit();
            this.SuspendLayout();
            // 
            // btnAdd
            // 
            StyleButton(this.btnAdd);
            this.btnAdd.Location = new System.Drawing.Point(589, 412);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(75, 23);
            this.btnAdd.TabIndex = 7;
            this.btnAdd.Text = "新增(&A)";
            this.btnAdd.Click += new System.EventHandler(this.BtnAdd_Click);
            // 
            // btnEdit
            // 
            StyleButton(this.btnEdit);
            this.btnEdit.Location = new System.Drawing.Point(664, 412);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new System.Drawing.Size(75, 23);
            this.btnEdit.TabIndex = 8;
            this.btnEdit.Text = "修改(&E)";
            this.btnEdit.Click += new System.EventHandler(this.BtnEdit_Click);
            // 
            // btnDetele
            // 
            StyleButton(this.btnDetele);
            this.btnDetele.Location = new System.Drawing.Point(739, 412);
            this.btnDetele.Name = "btnDetele";
            this.btnDetele.Size = new System.Drawing.Size(75, 23);
            this.btnDetele.TabIndex = 9;
            this.btnDetele.Text = "删除(&D)";
            this.btnDetele.Click += new System.EventHandler(this.btnDetele_Click);
            // 
            // btnExport
            // 
            StyleButton(this.btnExport);
            this.btnExport.Location = new System.Drawing.Point(814, 412);
            this.btnExport.Name = "btnExport";
            this.btnExport.Size = new System.Drawing.Size(75, 23);
            this.btnExport.TabIndex = 10;
            this.btnExport.Text = "导出(&X)";
            this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
            // 
            // btnPrint
            // 
            StyleButton(this.btnPrint);
            this.btnPrint.Enabled = false;
            this.btnPrint.Location = new System.Drawing.Point(715, 382);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(75, 23);
            this.btnPrint.TabIndex = 11;
            this.btnPrint.Text = "打印(&P)";
            this.btnPrint.Visible = false;
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // btnClose
            // 
            StyleButton(this.btnClose);
            this.btnClose.Location = new System.Drawing.Point(889, 412);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 12;
            this.btnClose.Text = "关闭(&C)";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnRefresh
            // 
            StyleButton(this.btnRefresh);
            this.btnRefresh.Location = new System.Drawing.Point(514, 412);
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new System.Drawing.Size(75, 23);
            this.btnRefresh.TabIndex = 6;
            this.btnRefresh.Text = "刷新(&R)";
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(4, 416);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(71, 12);
            this.label1.TabIndex = 7;
            this.label1.Text = "运输方名称:";
            // 
            // txtTransportName
            // 
            this.txtTransportName.Location = new System.Drawing.Point(72, 412);
            this.txtTransportName.Name = "txtTransportName";
            this.txtTransportName.Size = new System.Drawing.Size(114, 21);
            this.txtTransportName.TabIndex = 2;
            this.txtTransportName.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtTransportName_KeyPress);
            // 
            // btnFind
            // 
            StyleButton(this.btnFind);
            this.btnFind.Location = new System.Drawing.Point(190, 411);
            this.btnFind.Name = "btnFind";
            this.btnFind.Size = new System.Drawing.Size(52, 23);
            this.btnFind.TabIndex = 3;
            this.btnFind.Text = "查找";
            this.btnFind.Click += new System.EventHandler(this.btnFind_Click);
            // 
            // btnAdvanced
            // 
            StyleButton(this.btnAdvanced);
            this.btnAdvanced.Location = new System.Drawing.Point(242, 411);
            this.btnAdvanced.Name = "btnAdvanced";
            this.btnAdvanced.Size = new System.Drawing.Size(52, 23);
            this.btnAdvanced.TabIndex = 4;
            this.btnAdvanced.Text = "高级";
            this.btnAdvanced.Visible = false;
            this.btnAdvanced.Click += new System.EventHandler(this.btnAdvanced_Click);
            // 
            // btnTransportLinkMan
            // 
            StyleButton(this.btnTransportLinkMan);
            this.btnTransportLinkMan.Location = new System.Drawing.Point(439, 412);
            this.btnTransportLinkMan.Name = "btnTransportLinkMan";
            this.btnTransportLinkMan.Size = new System.Drawing.Size(75, 23);
            this.btnTransportLinkMan.TabIndex = 5;
            this.btnTransportLinkMan.Text = "联系人(&F)";
            this.btnTransportLinkMan.Visible = false;
            this.btnTransportLinkMan.Click += new System.EventHandler(this.btnTransportLinkMan_Click);
            // 
            // dgvList
            // 
            this.dgvList.AllowUserToAddRows = false;
            this.dgvList.AllowUserToDeleteRows = false;
            this.dgvList.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvList.BackgroundColor = System.Drawing.Color.White;
            this.dgvList.ColumHeaderForColor = System.Drawing.Color.Black;
            this.dgvList.ColumnHeaderBackColor = System.Drawing.Color.FromArgb(207, 225, 233);
            this.dgvList.ColumnHeaderFont = new System.Drawing.Font("宋体", 9F);
            this.dgvList.ColumnHeadersHeight = 36;
            this.dgvList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvList.GridColor = System.Drawing.Color.FromArgb(236, 233, 216);
            this.dgvList.Location = new System.Drawing.Point(-3, 0);
            this.dgvList.MultiSelect = false;
            this.dgvList.Name = "dgvList";
            this.dgvList.ReadOnly = true;
            this.dgvList.RowHeadersVisible = false;
            this.dgvList.RowTemplate.Height = 23;
            this.dgvList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvList.Size = new System.Drawing.Size(971, 384);
            this.dgvList.TabIndex = 13;
            this.dgvList.u_Amount = null;
            this.dgvList.u_CheckboxHeadNames = null;
            this.dgvList.u_CombinFont = new System.Drawing.Font("宋体", 9F);
            this.dgvList.u_GridColumnsStyleList = null;
            this.dgvList.u_LinkLabelHeadNames = null;
            this.dgvList.u_SpanFont = new System.Drawing.Font("宋体", 12F);
            // 
            // wdBackgroundWorker1
            // 
            this.wdBackgroundWorker1.Alpha = 150;
            this.wdBackgroundWorker1.IsNesshadeLayer = true;
            this.wdBackgroundWorker1.IsShowMessage = false;
            this.wdBackgroundWorker1.MessageTip = null;
            this.wdBackgroundWorker1.ShowControl = this.dgvList;
            this.wdBackgroundWorker1.WaitingDate = 0;
            this.wdBackgroundWorker1.DoWork += new System.ComponentModel.DoWorkEventHandler(this.wdBackgroundWorker1_DoWork);
            this.wdBackgroundWorker1.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.wdBackgroundWorker1_RunWorkerCompleted);
            // 
            // wdBackgroundWorker2
            // 
            this.wdBackgroundWorker2.Alpha = 150;
            this.wdBackgroundWorker2.IsNesshadeLayer = true;
            this.wdBackgroundWorker2.IsShowMessage = false;
            this.wdBackgroundWorker2.MessageTip = null;
            this.wdBackgroundWorker2.ShowControl = this;
            this.wdBackgroundWorker2.WaitingDate = 0;
            this.wdBackgroundWorker2.DoWork += new System.ComponentModel.DoWorkEventHandler(this.wdBackgroundWorker2_DoWork);
            this.wdBackgroundWorker2.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.wdBackgroundWorker2_RunWorkerCompleted);
            // 
            // FrmTransportList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(968, 444);
            this.Controls.Add(this.dgvList);
            this.Controls.Add(this.btnTransportLinkMan);
            this.Controls.Add(this.btnAdvanced);
            this.Controls.Add(this.btnFind);
            this.Controls.Add(this.txtTransportName);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.btnRefresh);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnPrint);
            this.Controls.Add(this.btnExport);
            this.Controls.Add(this.btnDetele);
            this.Controls.Add(this.btnEdit);
            this.Controls.Add(this.btnAdd);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmTransportList";
            this.Text = "运输方管理";
            this.Load += new System.EventHandler(this.FrmTransportList_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvList)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private TaldaNia.LeasedLine.WinForm.UIBase.ButtonX btnAdd;
        private TaldaNia.LeasedLine.WinForm.UIBase.ButtonX btnEdit;
        private TaldaNia.LeasedLine.WinForm.UIBase.ButtonX btnDetele;
        private TaldaNia.LeasedLine.WinForm.UIBase.ButtonX btnExport;
        private TaldaNia.LeasedLine.WinForm.UIBase.ButtonX btnPrint;
        private TaldaNia.LeasedLine.WinForm.UIBase.ButtonX btnClose;
        private TaldaNia.LeasedLine.WinForm.UIBase.ButtonX btnRefresh;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtTransportName;
        private TaldaNia.LeasedLine.WinForm.UIBase.ButtonX btnFind;
        private TaldaNia.LeasedLine.WinForm.UIBase.ButtonX btnAdvanced;
        private TaldaNia.LeasedLine.WinForm.UIBase.ButtonX btnTransportLinkMan;
        private TaldaNia.LeasedLine.WinForm.Controls.WD_DataGridView dgvList;
        private TaldaNia.LeasedLine.WinForm.Controls.WDBackgroundWorker wdBackgroundWorker1;
        private TaldaNia.LeasedLine.WinForm.Controls.WDBackgroundWorker wdBackgroundWorker2;
    }
}
