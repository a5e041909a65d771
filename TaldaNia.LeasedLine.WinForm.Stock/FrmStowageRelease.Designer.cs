namespace TaldaNia.LeasedLine.WinForm.Stock
{
    partial class FrmStowageRelease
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
        /// 设计器支持所需的方法
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmStowageRelease));
            this.dgvstowagerelease = new TaldaNia.LeasedLine.WinForm.Controls.WD_DataGridView();
            this.wdbgw_stowagerelease = new TaldaNia.LeasedLine.WinForm.Controls.WDBackgroundWorker();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btn_library = new TaldaNia.LeasedLine.WinForm.UIBase.ButtonX();
            this.btn_export = new TaldaNia.LeasedLine.WinForm.UIBase.ButtonX();
            this.label1 = new System.Windows.Forms.Label();
            this.btn_print = new TaldaNia.LeasedLine.WinForm.UIBase.ButtonX();
            this.txt_stowageNo = new System.Windows.Forms.TextBox();
            this.btn_search = new TaldaNia.LeasedLine.WinForm.UIBase.ButtonX();
            this.btn_refresh = new TaldaNia.LeasedLine.WinForm.UIBase.ButtonX();
            this.btn_advancedsearch = new TaldaNia.LeasedLine.WinForm.UIBase.ButtonX();
            this.btn_package_print = new TaldaNia.LeasedLine.WinForm.UIBase.ButtonX();
            this.btn_pzzxqd_print = new TaldaNia.LeasedLine.WinForm.UIBase.ButtonX();
            ((System.ComponentModel.ISupportInitialize)(this.dgvstowagerelease)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // dgvstowagerelease
            // 
            this.dgvstowagerelease.AllowUserToAddRows = false;
            this.dgvstowagerelease.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvstowagerelease.BackgroundColor = System.Drawing.Color.White;
            this.dgvstowagerelease.ColumHeaderForColor = System.Drawing.Color.Black;
            this.dgvstowagerelease.ColumnHeaderBackColor = System.Drawing.Color.FromArgb(207, 225, 233);
            this.dgvstowagerelease.ColumnHeaderFont = new System.Drawing.Font("宋体", 9F);
            this.dgvstowagerelease.ColumnHeadersHeight = 30;
            this.dgvstowagerelease.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvstowagerelease.GridColor = System.Drawing.Color.FromArgb(236, 233, 216);
            this.dgvstowagerelease.Location = new System.Drawing.Point(4, 2);
            this.dgvstowagerelease.MultiSelect = false;
            this.dgvstowagerelease.Name = "dgvstowagerelease";
            this.dgvstowagerelease.RowHeadersVisible = false;
            this.dgvstowagerelease.RowTemplate.Height = 23;
            this.dgvstowagerelease.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvstowagerelease.Size = new System.Drawing.Size(980, 452);
            this.dgvstowagerelease.TabIndex = 5;
            this.dgvstowagerelease.u_Amount = null;
            this.dgvstowagerelease.u_CheckboxHeadNames = null;
            this.dgvstowagerelease.u_CombinFont = new System.Drawing.Font("宋体", 9F);
            this.dgvstowagerelease.u_GridColumnsStyleList = null;
            this.dgvstowagerelease.u_LinkLabelHeadNames = null;
            this.dgvstowagerelease.u_SpanFont = new System.Drawing.Font("宋体", 12F);
            this.dgvstowagerelease.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dgvstowagerelease_CellFormatting);
            // 
            // wdbgw_stowagerelease
            // 
            this.wdbgw_stowagerelease.Alpha = 150;
            this.wdbgw_stowagerelease.IsNesshadeLayer = true;
            this.wdbgw_stowagerelease.IsShowMessage = false;
            this.wdbgw_stowagerelease.MessageTip = null;
            this.wdbgw_stowagerelease.ShowControl = this;
            this.wdbgw_stowagerelease.WaitingDate = 0;
            this.wdbgw_stowagerelease.DoWork += new System.ComponentModel.DoWorkEventHandler(this.wdbgw_stowagerelease_DoWork);
            this.wdbgw_stowagerelease.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.wdbgw_stowagerelease_RunWorkerCompleted);
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.White;
            this.panel1.Controls.Add(this.btn_library);
            this.panel1.Controls.Add(this.btn_export);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.btn_print);
            this.panel1.Controls.Add(this.txt_stowageNo);
            this.panel1.Controls.Add(this.btn_search);
            this.panel1.Controls.Add(this.btn_refresh);
            this.panel1.Controls.Add(this.btn_advancedsearch);
            this.panel1.Controls.Add(this.btn_package_print);
            this.panel1.Controls.Add(this.btn_pzzxqd_print);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 451);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(984, 51);
            this.panel1.TabIndex = 6;
            // 
            // btn_library
            // 
            this.btn_library.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_library.BackColor = System.Drawing.Color.FromArgb(214, 226, 237);
            this.btn_library.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(118, 149, 177);
            this.btn_library.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(118, 149, 177);
            this.btn_library.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(229, 237, 245);
            this.btn_library.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_library.Location = new System.Drawing.Point(829, 9);
            this.btn_library.Name = "btn_library";
            this.btn_library.Size = new System.Drawing.Size(74, 23);
            this.btn_library.TabIndex = 22;
            this.btn_library.Text = "出库(&J)";
            this.btn_library.UseVisualStyleBackColor = true;
            this.btn_library.Click += new System.EventHandler(this.btn_library_Click);
            // 
            // btn_export
            // 
            this.btn_export.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_export.BackColor = System.Drawing.Color.FromArgb(214, 226, 237);
            this.btn_export.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(118, 149, 177);
            this.btn_export.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(118, 149, 177);
            this.btn_export.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(229, 237, 245);
            this.btn_export.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_export.Location = new System.Drawing.Point(903, 9);
            this.btn_export.Name = "btn_export";
            this.btn_export.Size = new System.Drawing.Size(75, 23);
            this.btn_export.TabIndex = 24;
            this.btn_export.Text = "导出(&X)";
            this.btn_export.UseVisualStyleBackColor = true;
            this.btn_export.Click += new System.EventHandler(this.btn_export_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(7, 14);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(77, 12);
            this.label1.TabIndex = 15;
            this.label1.Text = "运输合同号：";
            // 
            // btn_print
            // 
            this.btn_print.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_print.BackColor = System.Drawing.Color.FromArgb(214, 226, 237);
            this.btn_print.Enabled = false;
            this.btn_print.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(118, 149, 177);
            this.btn_print.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(118, 149, 177);
            this.btn_print.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(229, 237, 245);
            this.btn_print.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_print.Location = new System.Drawing.Point(660, 9);
            this.btn_print.Name = "btn_print";
            this.btn_print.Size = new System.Drawing.Size(65, 23);
            this.btn_print.TabIndex = 23;
            this.btn_print.Text = "打印(&P)";
            this.btn_print.UseVisualStyleBackColor = true;
            this.btn_print.Visible = false;
            this.btn_print.Click += new System.EventHandler(this.btn_print_Click);
            // 
            // txt_stowageNo
            // 
            this.txt_stowageNo.Location = new System.Drawing.Point(86, 10);
            this.txt_stowageNo.Name = "txt_stowageNo";
            this.txt_stowageNo.Size = new System.Drawing.Size(114, 21);
            this.txt_stowageNo.TabIndex = 16;
            // 
            // btn_search
            // 
            this.btn_search.BackColor = System.Drawing.Color.FromArgb(214, 226, 237);
            this.btn_search.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(118, 149, 177);
            this.btn_search.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(118, 149, 177);
            this.btn_search.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(229, 237, 245);
            this.btn_search.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_search.Location = new System.Drawing.Point(210, 9);
            this.btn_search.Name = "btn_search";
            this.btn_search.Size = new System.Drawing.Size(52, 23);
            this.btn_search.TabIndex = 17;
            this.btn_search.Text = "查找";
            this.btn_search.UseVisualStyleBackColor = true;
            this.btn_search.Click += new System.EventHandler(this.btn_search_Click);
            // 
            // btn_refresh
            // 
            this.btn_refresh.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_refresh.BackColor = System.Drawing.Color.FromArgb(214, 226, 237);
            this.btn_refresh.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(118, 149, 177);
            this.btn_refresh.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(118, 149, 177);
            this.btn_refresh.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(229, 237, 245);
            this.btn_refresh.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_refresh.Location = new System.Drawing.Point(755, 9);
            this.btn_refresh.Name = "btn_refresh";
            this.btn_refresh.Size = new System.Drawing.Size(74, 23);
            this.btn_refresh.TabIndex = 21;
            this.btn_refresh.Text = "刷新(&R)";
            this.btn_refresh.UseVisualStyleBackColor = true;
            this.btn_refresh.Click += new System.EventHandler(this.btn_refresh_Click);
            // 
            // btn_advancedsearch
            // 
            this.btn_advancedsearch.BackColor = System.Drawing.Color.FromArgb(214, 226, 237);
            this.btn_advancedsearch.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(118, 149, 177);
            this.btn_advancedsearch.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(118, 149, 177);
            this.btn_advancedsearch.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(229, 237, 245);
            this.btn_advancedsearch.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_advancedsearch.Location = new System.Drawing.Point(262, 9);
            this.btn_advancedsearch.Name = "btn_advancedsearch";
            this.btn_advancedsearch.Size = new System.Drawing.Size(52, 23);
            this.btn_advancedsearch.TabIndex = 18;
            this.btn_advancedsearch.Text = "高级";
            this.btn_advancedsearch.UseVisualStyleBackColor = true;
            this.btn_advancedsearch.Visible = false;
            this.btn_advancedsearch.Click += new System.EventHandler(this.btn_advancedsearch_Click);
            // 
            // btn_package_print
            // 
            this.btn_package_print.BackColor = System.Drawing.Color.FromArgb(214, 226, 237);
            this.btn_package_print.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(118, 149, 177);
            this.btn_package_print.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(118, 149, 177);
            this.btn_package_print.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(229, 237, 245);
            this.btn_package_print.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_package_print.Location = new System.Drawing.Point(495, 9);
            this.btn_package_print.Name = "btn_package_print";
            this.btn_package_print.Size = new System.Drawing.Size(114, 23);
            this.btn_package_print.TabIndex = 20;
            this.btn_package_print.Text = "包对应清单打印";
            this.btn_package_print.UseVisualStyleBackColor = true;
            this.btn_package_print.Click += new System.EventHandler(this.btn_package_print_Click);
            // 
            // btn_pzzxqd_print
            // 
            this.btn_pzzxqd_print.BackColor = System.Drawing.Color.FromArgb(214, 226, 237);
            this.btn_pzzxqd_print.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(118, 149, 177);
            this.btn_pzzxqd_print.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(118, 149, 177);
            this.btn_pzzxqd_print.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(229, 237, 245);
            this.btn_pzzxqd_print.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_pzzxqd_print.Location = new System.Drawing.Point(381, 9);
            this.btn_pzzxqd_print.Name = "btn_pzzxqd_print";
            this.btn_pzzxqd_print.Size = new System.Drawing.Size(114, 23);
            this.btn_pzzxqd_print.TabIndex = 19;
            this.btn_pzzxqd_print.Text = "配载装卸清单打印";
            this.btn_pzzxqd_print.UseVisualStyleBackColor = true;
            this.btn_pzzxqd_print.Visible = false;
            this.btn_pzzxqd_print.Click += new System.EventHandler(this.btn_pzzxqd_print_Click);
            // 
            // FrmStowageRelease
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(984, 502);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.dgvstowagerelease);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FrmStowageRelease";
            this.Text = "配载出库";
            this.Load += new System.EventHandler(this.FrmStowageRelease_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvstowagerelease)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private TaldaNia.LeasedLine.WinForm.Controls.WD_DataGridView dgvstowagerelease;
        private TaldaNia.LeasedLine.WinForm.Controls.WDBackgroundWorker wdbgw_stowagerelease;
        private System.Windows.Forms.Panel panel1;
        private TaldaNia.LeasedLine.WinForm.UIBase.ButtonX btn_export;
        private System.Windows.Forms.Label label1;
        private TaldaNia.LeasedLine.WinForm.UIBase.ButtonX btn_print;
        private System.Windows.Forms.TextBox txt_stowageNo;
        private TaldaNia.LeasedLine.WinForm.UIBase.ButtonX btn_search;
        private TaldaNia.LeasedLine.WinForm.UIBase.ButtonX btn_refresh;
        private TaldaNia.LeasedLine.WinForm.UIBase.ButtonX btn_advancedsearch;
        private TaldaNia.LeasedLine.WinForm.UIBase.ButtonX btn_package_print;
        private TaldaNia.LeasedLine.WinForm.UIBase.ButtonX btn_pzzxqd_print;
        private TaldaNia.LeasedLine.WinForm.UIBase.ButtonX btn_library;
    }
}
