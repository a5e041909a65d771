namespace TaldaNia.LeasedLine.WinForm.ExchangeManage.CompareVersions
{
    partial class FrmDataUnitDownload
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
            this.wD_DataGridView = new TaldaNia.LeasedLine.WinForm.Controls.WD_DataGridView();
            this.wdRefresh = new TaldaNia.LeasedLine.WinForm.Controls.WDBackgroundWorker();
            this.BtnRefresh = new TaldaNia.LeasedLine.WinForm.UIBase.ButtonX();
            this.panel1 = new System.Windows.Forms.Panel();
            this.BtnClose = new TaldaNia.LeasedLine.WinForm.UIBase.ButtonX();
            ((System.ComponentModel.ISupportInitialize)(this.wD_DataGridView)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // wD_DataGridView
            // 
            this.wD_DataGridView.BackgroundColor = System.Drawing.Color.White;
            this.wD_DataGridView.ColumHeaderForColor = System.Drawing.Color.Blue;
            this.wD_DataGridView.ColumnHeaderBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(207)))), ((int)(((byte)(225)))), ((int)(((byte)(233)))));
            this.wD_DataGridView.ColumnHeaderFont = new System.Drawing.Font("宋体", 10F);
            this.wD_DataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.wD_DataGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.wD_DataGridView.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.wD_DataGridView.Location = new System.Drawing.Point(0, 0);
            this.wD_DataGridView.Name = "wD_DataGridView";
            this.wD_DataGridView.RowHeadersVisible = false;
            this.wD_DataGridView.RowTemplate.Height = 23;
            this.wD_DataGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.wD_DataGridView.Size = new System.Drawing.Size(764, 356);
            this.wD_DataGridView.TabIndex = 3;
            this.wD_DataGridView.u_Amount = null;
            this.wD_DataGridView.u_CheckboxHeadNames = null;
            this.wD_DataGridView.u_CombinFont = new System.Drawing.Font("宋体", 9F);
            this.wD_DataGridView.u_GridColumnsStyleList = null;
            this.wD_DataGridView.u_LinkLabelHeadNames = null;
            this.wD_DataGridView.u_SpanFont = new System.Drawing.Font("宋体", 12F);
            this.wD_DataGridView.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.wD_DataGridView_CellClick);
            this.wD_DataGridView.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.wD_DataGridView_CellFormatting);
            // 
            // wdRefresh
            // 
            this.wdRefresh.Alpha = 150;
            this.wdRefresh.IsNesshadeLayer = false;
            this.wdRefresh.IsShowMessage = true;
            this.wdRefresh.MessageTip = null;
            this.wdRefresh.ShowControl = this;
            this.wdRefresh.WaitingDate = 0;
            this.wdRefresh.DoWork += new System.ComponentModel.DoWorkEventHandler(this.wdRefresh_DoWork);
            this.wdRefresh.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.wdRefresh_RunWorkerCompleted);
            // 
            // BtnRefresh
            // 
            this.BtnRefresh.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtnRefresh.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(226)))), ((int)(((byte)(237)))));
            this.BtnRefresh.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(149)))), ((int)(((byte)(177)))));
            this.BtnRefresh.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(149)))), ((int)(((byte)(177)))));
            this.BtnRefresh.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(237)))), ((int)(((byte)(245)))));
            this.BtnRefresh.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtnRefresh.Location = new System.Drawing.Point(619, 8);
            this.BtnRefresh.Name = "BtnRefresh";
            this.BtnRefresh.Size = new System.Drawing.Size(71, 23);
            this.BtnRefresh.TabIndex = 0;
            this.BtnRefresh.Text = "刷新(&R)";
            this.BtnRefresh.UseVisualStyleBackColor = false;
            this.BtnRefresh.Click += new System.EventHandler(this.BtnRefresh_Click);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.BtnClose);
            this.panel1.Controls.Add(this.BtnRefresh);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 356);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(764, 40);
            this.panel1.TabIndex = 4;
            // 
            // BtnClose
            // 
            this.BtnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtnClose.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(226)))), ((int)(((byte)(237)))));
            this.BtnClose.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(149)))), ((int)(((byte)(177)))));
            this.BtnClose.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(149)))), ((int)(((byte)(177)))));
            this.BtnClose.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(237)))), ((int)(((byte)(245)))));
            this.BtnClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtnClose.Location = new System.Drawing.Point(690, 8);
            this.BtnClose.Name = "BtnClose";
            this.BtnClose.Size = new System.Drawing.Size(71, 23);
            this.BtnClose.TabIndex = 1;
            this.BtnClose.Text = "关闭(&C)";
            this.BtnClose.UseVisualStyleBackColor = false;
            this.BtnClose.Click += new System.EventHandler(this.BtnClose_Click);
            // 
            // FrmDataUnitDownload
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(764, 396);
            this.Controls.Add(this.wD_DataGridView);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmDataUnitDownload";
            this.Text = "标准代码";
            this.Load += new System.EventHandler(this.FrmDataUnitDownload_Load);
            ((System.ComponentModel.ISupportInitialize)(this.wD_DataGridView)).EndInit();
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private Controls.WD_DataGridView wD_DataGridView;
        private Controls.WDBackgroundWorker wdRefresh;
        private UIBase.ButtonX BtnRefresh;
        private System.Windows.Forms.Panel panel1;
        private UIBase.ButtonX BtnClose;
    }
}
