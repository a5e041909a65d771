namespace TaldaNia.LeasedLine.WinForm.BusinessManage
{
    partial class FrmShipperhistorySelect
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmShipperhistorySelect));
            this.label1 = new System.Windows.Forms.Label();
            this.txtSN = new TaldaNia.LeasedLine.WinForm.Controls.TextBoxX();
            this.btnFind = new TaldaNia.LeasedLine.WinForm.UIBase.ButtonX();
            this.btnQuery = new TaldaNia.LeasedLine.WinForm.UIBase.ButtonX();
            this.wDDtSearchTime = new TaldaNia.LeasedLine.WinForm.Controls.WD_DateTimeSeek();
            this.btnPrint = new TaldaNia.LeasedLine.WinForm.UIBase.ButtonX();
            this.btnexcel = new TaldaNia.LeasedLine.WinForm.UIBase.ButtonX();
            this.btnRefresh = new TaldaNia.LeasedLine.WinForm.UIBase.ButtonX();
            this.btnClose = new TaldaNia.LeasedLine.WinForm.UIBase.ButtonX();
            this.label2 = new System.Windows.Forms.Label();
            this.cboStartBranch = new System.Windows.Forms.ComboBox();
            this.tabConsignmentHistory = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.dgvShipperHistory = new TaldaNia.LeasedLine.WinForm.Controls.WD_DataGridView();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.dgvShipperUnpaid = new TaldaNia.LeasedLine.WinForm.Controls.WD_DataGridView();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.wdBackgroundWorker1 = new TaldaNia.LeasedLine.WinForm.Controls.WDBackgroundWorker();
            this.wdBackgroundWorker2 = new TaldaNia.LeasedLine.WinForm.Controls.WDBackgroundWorker();
            this.wdbBindBranchInfo = new TaldaNia.LeasedLine.WinForm.Controls.WDBackgroundWorker();
            this.tabConsignmentHistory.SuspendLayout();
            this.tabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvShipperHistory)).BeginInit();
            this.tabPage3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvShipperUnpaid)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(4, 507);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(65, 12);
            this.label1.TabIndex = 1;
            this.label1.Text = "托运单号：";
            // 
            // txtSN
            // 
            this.txtSN.DecimalsLenght = 0;
            this.txtSN.FocusHighlightColor = System.Drawing.Color.FromArgb(255, 255, 136);
            this.txtSN.HotColor = System.Drawing.Color.FromArgb(30, 95, 153);
            this.txtSN.Location = new System.Drawing.Point(75, 504);
            this.txtSN.Name = "txtSN";
            this.txtSN.NumericOnly = false;
            this.txtSN.Size = new System.Drawing.Size(100, 21);
            this.txtSN.TabIndex = 2;
            this.txtSN.WaterMarkColor = System.Drawing.Color.LightGray;
            this.txtSN.WaterMarkFont = null;
            this.txtSN.WaterMarkText = null;
            // 
            // btnFind
            // 
            this.btnFind.BackColor = System.Drawing.Color.FromArgb(214, 226, 237);
            this.btnFind.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(118, 149, 177);
            this.btnFind.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(118, 149, 177);
            this.btnFind.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(229, 237, 245);
            this.btnFind.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnFind.Location = new System.Drawing.Point(181, 502);
            this.btnFind.Name = "btnFind";
            this.btnFind.Size = new System.Drawing.Size(59, 23);
            this.btnFind.TabIndex = 3;
            this.btnFind.Text = "查找";
            this.btnFind.UseVisualStyleBackColor = false;
            this.btnFind.Click += new System.EventHandler(this.btnFind_Click);
            // 
            // btnQuery
            // 
            this.btnQuery.BackColor = System.Drawing.Color.FromArgb(214, 226, 237);
            this.btnQuery.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(118, 149, 177);
            this.btnQuery.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(118, 149, 177);
            this.btnQuery.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(229, 237, 245);
            this.btnQuery.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnQuery.Location = new System.Drawing.Point(583, 502);
            this.btnQuery.Name = "btnQuery";
            this.btnQuery.Size = new System.Drawing.Size(59, 23);
            this.btnQuery.TabIndex = 3;
            this.btnQuery.Text = "高级";
            this.btnQuery.UseVisualStyleBackColor = false;
            this.btnQuery.Visible = false;
            this.btnQuery.Click += new System.EventHandler(this.btnQuery_Click);
            // 
            // wDDtSearchTime
            // 
            this.wDDtSearchTime.BackColor = System.Drawing.Color.Transparent;
            this.wDDtSearchTime.ForeColor = System.Drawing.SystemColors.ControlText;
            this.wDDtSearchTime.Location = new System.Drawing.Point(244, 497);
            this.wDDtSearchTime.Name = "wDDtSearchTime";
            this.wDDtSearchTime.Size = new System.Drawing.Size(296, 30);
            this.wDDtSearchTime.TabIndex = 4;
            this.wDDtSearchTime.u_CurrentEState = TaldaNia.LeasedLine.WinForm.Controls.SeekState.Day;
            // 
            // btnPrint
            // 
            this.btnPrint.BackColor = System.Drawing.Color.FromArgb(214, 226, 237);
            this.btnPrint.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(118, 149, 177);
            this.btnPrint.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(118, 149, 177);
            this.btnPrint.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(229, 237, 245);
            this.btnPrint.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPrint.Location = new System.Drawing.Point(766, 502);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(59, 23);
            this.btnPrint.TabIndex = 3;
            this.btnPrint.Text = "打印(&P)";
            this.btnPrint.UseVisualStyleBackColor = false;
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // btnexcel
            // 
            this.btnexcel.BackColor = System.Drawing.Color.FromArgb(214, 226, 237);
            this.btnexcel.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(118, 149, 177);
            this.btnexcel.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(118, 149, 177);
            this.btnexcel.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(229, 237, 245);
            this.btnexcel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnexcel.Location = new System.Drawing.Point(707, 502);
            this.btnexcel.Name = "btnexcel";
            this.btnexcel.Size = new System.Drawing.Size(59, 23);
            this.btnexcel.TabIndex = 3;
            this.btnexcel.Text = "导出(&X)";
            this.btnexcel.UseVisualStyleBackColor = false;
            this.btnexcel.Click += new System.EventHandler(this.btnexcel_Click);
            // 
            // btnRefresh
            // 
            this.btnRefresh.BackColor = System.Drawing.Color.FromArgb(214, 226, 237);
            this.btnRefresh.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(118, 149, 177);
            this.btnRefresh.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(118, 149, 177);
            this.btnRefresh.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(229, 237, 245);
            this.btnRefresh.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnRefresh.Location = new System.Drawing.Point(648, 502);
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new System.Drawing.Size(59, 23);
            this.btnRefresh.TabIndex = 3;
            this.btnRefresh.Text = "刷新(&R)";
            this.btnRefresh.UseVisualStyleBackColor = false;
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            // 
            // btnClose
            // 
            this.btnClose.BackColor = System.Drawing.Color.FromArgb(214, 226, 237);
            this.btnClose.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(118, 149, 177);
            this.btnClose.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(118, 149, 177);
            this.btnClose.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(229, 237, 245);
            this.btnClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnClose.Location = new System.Drawing.Point(825, 502);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(59, 23);
            this.btnClose.TabIndex = 3;
            this.btnClose.Text = "关闭(&C)";
            this.btnClose.UseVisualStyleBackColor = false;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(712, 5);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(53, 12);
            this.label2.TabIndex = 1;
            this.label2.Text = "起始网点";
            // 
            // cboStartBranch
            // 
            this.cboStartBranch.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboStartBranch.Items.AddRange(new object[] {
            "dfsd",
            "fghdf'",
            "fhdf'",
            "",
            "ghgh"});
            this.cboStartBranch.Location = new System.Drawing.Point(771, 2);
            this.cboStartBranch.Name = "cboStartBranch";
            this.cboStartBranch.Size = new System.Drawing.Size(118, 20);
            this.cboStartBranch.TabIndex = 0;
            this.cboStartBranch.SelectedIndexChanged += new System.EventHandler(this.cboStartBranch_SelectedIndexChanged);
            // 
            // tabConsignmentHistory
            // 
            this.tabConsignmentHistory.Controls.Add(this.tabPage1);
            this.tabConsignmentHistory.Controls.Add(this.tabPage3);
            this.tabConsignmentHistory.ImageList = this.imageList1;
            this.tabConsignmentHistory.Location = new System.Drawing.Point(1, 3);
            this.tabConsignmentHistory.Name = "tabConsignmentHistory";
            this.tabConsignmentHistory.SelectedIndex = 0;
            this.tabConsignmentHistory.Size = new System.Drawing.Size(891, 490);
            this.tabConsignmentHistory.TabIndex = 7;
            this.tabConsignmentHistory.SelectedIndexChanged += new System.EventHandler(this.tabConsignmentHistory_SelectedIndexChanged);
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.dgvShipperHistory);
            this.tabPage1.ImageKey = "托运方历史运单.png";
            this.tabPage1.Location = new System.Drawing.Point(4, 23);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(883, 463);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "托运方历史运单";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // dgvShipperHistory
            // 
            this.dgvShipperHistory.AllowUserToAddRows = false;
            this.dgvShipperHistory.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom
            | System.Windows.Forms.AnchorStyles.Left
            | System.Windows.Forms.AnchorStyles.Right;
            this.dgvShipperHistory.BackgroundColor = System.Drawing.Color.White;
            this.dgvShipperHistory.ColumHeaderForColor = System.Drawing.Color.Blue;
            this.dgvShipperHistory.ColumnHeaderBackColor = System.Drawing.Color.FromArgb(207, 225, 233);
            this.dgvShipperHistory.ColumnHeaderFont = new System.Drawing.Font("宋体", 10F);
            this.dgvShipperHistory.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvShipperHistory.GridColor = System.Drawing.Color.FromArgb(236, 233, 216);
            this.dgvShipperHistory.Location = new System.Drawing.Point(-4, 0);
            this.dgvShipperHistory.Name = "dgvShipperHistory";
            this.dgvShipperHistory.RowHeadersVisible = false;
            this.dgvShipperHistory.RowTemplate.Height = 23;
            this.dgvShipperHistory.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvShipperHistory.Size = new System.Drawing.Size(891, 467);
            this.dgvShipperHistory.TabIndex = 0;
            this.dgvShipperHistory.u_Amount = null;
            this.dgvShipperHistory.u_CheckboxHeadNames = null;
            this.dgvShipperHistory.u_CombinFont = new System.Drawing.Font("宋体", 9F);
            this.dgvShipperHistory.u_GridColumnsStyleList = null;
            this.dgvShipperHistory.u_LinkLabelHeadNames = null;
            this.dgvShipperHistory.u_SpanFont = new System.Drawing.Font("宋体", 12F);
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.dgvShipperUnpaid);
            this.tabPage3.ImageKey = "托运公司未付明细.png";
            this.tabPage3.Location = new System.Drawing.Point(4, 23);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage3.Size = new System.Drawing.Size(883, 463);
            this.tabPage3.TabIndex = 1;
            this.tabPage3.Text = "托运方公司未付明细";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // dgvShipperUnpaid
            // 
            this.dgvShipperUnpaid.AllowUserToAddRows = false;
            this.dgvShipperUnpaid.BackgroundColor = System.Drawing.Color.White;
            this.dgvShipperUnpaid.ColumHeaderForColor = System.Drawing.Color.Blue;
            this.dgvShipperUnpaid.ColumnHeaderBackColor = System.Drawing.Color.FromArgb(207, 225, 233);
            this.dgvShipperUnpaid.ColumnHeaderFont = new System.Drawing.Font("宋体", 10F);
            this.dgvShipperUnpaid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvShipperUnpaid.GridColor = System.Drawing.Color.FromArgb(236, 233, 216);
            this.dgvShipperUnpaid.Location = new System.Drawing.Point(-4, 0);
            this.dgvShipperUnpaid.Name = "dgvShipperUnpaid";
            this.dgvShipperUnpaid.RowHeadersVisible = false;
            this.dgvShipperUnpaid.RowTemplate.Height = 23;
            this.dgvShipperUnpaid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvShipperUnpaid.Size = new System.Drawing.Size(887, 467);
            this.dgvShipperUnpaid.TabIndex = 0;
            this.dgvShipperUnpaid.u_Amount = null;
            this.dgvShipperUnpaid.u_CheckboxHeadNames = null;
            this.dgvShipperUnpaid.u_CombinFont = new System.Drawing.Font("宋体", 9F);
            this.dgvShipperUnpaid.u_GridColumnsStyleList = null;
            this.dgvShipperUnpaid.u_LinkLabelHeadNames = null;
            this.dgvShipperUnpaid.u_SpanFont = new System.Drawing.Font("宋体", 12F);
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = (System.Windows.Forms.ImageListStreamer)resources.GetObject("imageList1.ImageStream");
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "托运方历史运单.png");
            this.imageList1.Images.SetKeyName(1, "托运公司未付明细.png");
            // 
            // wdBackgroundWorker1
            // 
            this.wdBackgroundWorker1.Alpha = 150;
            this.wdBackgroundWorker1.IsNesshadeLayer = false;
            this.wdBackgroundWorker1.IsShowMessage = false;
            this.wdBackgroundWorker1.MessageTip = null;
            this.wdBackgroundWorker1.ShowControl = this.dgvShipperHistory;
            this.wdBackgroundWorker1.WaitingDate = 0;
            this.wdBackgroundWorker1.DoWork += new System.ComponentModel.DoWorkEventHandler(this.wdBackgroundWorker1_DoWork);
            this.wdBackgroundWorker1.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.wdBackgroundWorker1_RunWorkerCompleted);
            // 
            // wdBackgroundWorker2
            // 
            this.wdBackgroundWorker2.Alpha = 150;
            this.wdBackgroundWorker2.IsNesshadeLayer = false;
            this.wdBackgroundWorker2.IsShowMessage = false;
            this.wdBackgroundWorker2.MessageTip = null;
            this.wdBackgroundWorker2.ShowControl = this.dgvShipperUnpaid;
            this.wdBackgroundWorker2.WaitingDate = 0;
            this.wdBackgroundWorker2.DoWork += new System.ComponentModel.DoWorkEventHandler(this.wdBackgroundWorker2_DoWork);
            this.wdBackgroundWorker2.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.wdBackgroundWorker2_RunWorkerCompleted);
            // 
            // wdbBindBranchInfo
            // 
            this.wdbBindBranchInfo.Alpha = 150;
            this.wdbBindBranchInfo.IsNesshadeLayer = false;
            this.wdbBindBranchInfo.IsShowMessage = false;
            this.wdbBindBranchInfo.MessageTip = null;
            this.wdbBindBranchInfo.ShowControl = this.cboStartBranch;
            this.wdbBindBranchInfo.WaitingDate = 0;
            this.wdbBindBranchInfo.DoWork += new System.ComponentModel.DoWorkEventHandler(this.wdbBindBranchInfo_DoWork);
            this.wdbBindBranchInfo.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.wdbBindBranchInfo_RunWorkerCompleted);
            // 
            // FrmShipperhistorySelect
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(892, 531);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.cboStartBranch);
            this.Controls.Add(this.tabConsignmentHistory);
            this.Controls.Add(this.wDDtSearchTime);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnPrint);
            this.Controls.Add(this.btnRefresh);
            this.Controls.Add(this.btnexcel);
            this.Controls.Add(this.btnQuery);
            this.Controls.Add(this.btnFind);
            this.Controls.Add(this.txtSN);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmShipperhistorySelect";
            this.Text = "托运方历史运单查询";
            this.Load += new System.EventHandler(this.FrmShipperhistorySelect_Load);
            this.tabConsignmentHistory.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvShipperHistory)).EndInit();
            this.tabPage3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvShipperUnpaid)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private TaldaNia.LeasedLine.WinForm.Controls.TextBoxX txtSN;
        private TaldaNia.LeasedLine.WinForm.UIBase.ButtonX btnFind;
        private TaldaNia.LeasedLine.WinForm.UIBase.ButtonX btnQuery;
        private TaldaNia.LeasedLine.WinForm.Controls.WD_DateTimeSeek wDDtSearchTime;
        private TaldaNia.LeasedLine.WinForm.UIBase.ButtonX btnPrint;
        private TaldaNia.LeasedLine.WinForm.UIBase.ButtonX btnexcel;
        private TaldaNia.LeasedLine.WinForm.UIBase.ButtonX btnRefresh;
        private TaldaNia.LeasedLine.WinForm.UIBase.ButtonX btnClose;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox cboStartBranch;
        private System.Windows.Forms.TabControl tabConsignmentHistory;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.ImageList imageList1;
        private TaldaNia.LeasedLine.WinForm.Controls.WD_DataGridView dgvShipperHistory;
        private TaldaNia.LeasedLine.WinForm.Controls.WDBackgroundWorker wdBackgroundWorker1;
        private TaldaNia.LeasedLine.WinForm.Controls.WD_DataGridView dgvShipperUnpaid;
        private TaldaNia.LeasedLine.WinForm.Controls.WDBackgroundWorker wdBackgroundWorker2;
        private TaldaNia.LeasedLine.WinForm.Controls.WDBackgroundWorker wdbBindBranchInfo;
    }
}
