namespace TaldaNia.LeasedLine.WinForm.ExchangeManage
{
    partial class FrmFirewalls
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

        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmFirewalls));
            this.wD_DataGridView = new TaldaNia.LeasedLine.WinForm.Controls.WD_DataGridView();
            this.panel1 = new System.Windows.Forms.Panel();
            this.BtnCancelFirewall = new TaldaNia.LeasedLine.WinForm.UIBase.ButtonX();
            this.BtnRemoveFriend = new TaldaNia.LeasedLine.WinForm.UIBase.ButtonX();
            this.BtnRefresh = new TaldaNia.LeasedLine.WinForm.UIBase.ButtonX();
            this.wdRefresh = new TaldaNia.LeasedLine.WinForm.Controls.WDBackgroundWorker();
            this.wdCancelFirewall = new TaldaNia.LeasedLine.WinForm.Controls.WDBackgroundWorker();
            this.wdRemoveFriend = new TaldaNia.LeasedLine.WinForm.Controls.WDBackgroundWorker();
            ((System.ComponentModel.ISupportInitialize)(this.wD_DataGridView)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // wD_DataGridView
            // 
            this.wD_DataGridView.BackgroundColor = System.Drawing.Color.White;
            this.wD_DataGridView.ColumHeaderForColor = System.Drawing.Color.Blue;
            this.wD_DataGridView.ColumnHeaderBackColor = System.Drawing.Color.FromArgb(207, 225, 233);
            this.wD_DataGridView.ColumnHeaderFont = new System.Drawing.Font("宋体", 10F);
            this.wD_DataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.wD_DataGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.wD_DataGridView.GridColor = System.Drawing.Color.FromArgb(236, 233, 216);
            this.wD_DataGridView.Location = new System.Drawing.Point(0, 0);
            this.wD_DataGridView.Name = "wD_DataGridView";
            this.wD_DataGridView.RowHeadersVisible = false;
            this.wD_DataGridView.RowTemplate.Height = 23;
            this.wD_DataGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.wD_DataGridView.Size = new System.Drawing.Size(773, 431);
            this.wD_DataGridView.TabIndex = 0;
            this.wD_DataGridView.u_Amount = null;
            this.wD_DataGridView.u_CheckboxHeadNames = null;
            this.wD_DataGridView.u_CombinFont = new System.Drawing.Font("宋体", 9F);
            this.wD_DataGridView.u_GridColumnsStyleList = null;
            this.wD_DataGridView.u_LinkLabelHeadNames = null;
            this.wD_DataGridView.u_SpanFont = new System.Drawing.Font("宋体", 12F);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.BtnCancelFirewall);
            this.panel1.Controls.Add(this.BtnRemoveFriend);
            this.panel1.Controls.Add(this.BtnRefresh);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 431);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(773, 42);
            this.panel1.TabIndex = 1;
            // 
            // BtnCancelFirewall
            // 
            this.BtnCancelFirewall.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtnCancelFirewall.BackColor = System.Drawing.Color.FromArgb(214, 226, 237);
            this.BtnCancelFirewall.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(118, 149, 177);
            this.BtnCancelFirewall.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(118, 149, 177);
            this.BtnCancelFirewall.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(229, 237, 245);
            this.BtnCancelFirewall.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtnCancelFirewall.Location = new System.Drawing.Point(669, 9);
            this.BtnCancelFirewall.Name = "BtnCancelFirewall";
            this.BtnCancelFirewall.Size = new System.Drawing.Size(98, 23);
            this.BtnCancelFirewall.TabIndex = 2;
            this.BtnCancelFirewall.Text = "取消黑名单(&H)";
            this.BtnCancelFirewall.UseVisualStyleBackColor = false;
            this.BtnCancelFirewall.Click += new System.EventHandler(this.BtnCancelFirewall_Click);
            // 
            // BtnRemoveFriend
            // 
            this.BtnRemoveFriend.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtnRemoveFriend.BackColor = System.Drawing.Color.FromArgb(214, 226, 237);
            this.BtnRemoveFriend.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(118, 149, 177);
            this.BtnRemoveFriend.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(118, 149, 177);
            this.BtnRemoveFriend.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(229, 237, 245);
            this.BtnRemoveFriend.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtnRemoveFriend.Location = new System.Drawing.Point(579, 9);
            this.BtnRemoveFriend.Name = "BtnRemoveFriend";
            this.BtnRemoveFriend.Size = new System.Drawing.Size(90, 23);
            this.BtnRemoveFriend.TabIndex = 1;
            this.BtnRemoveFriend.Text = "移至好友(&Y)";
            this.BtnRemoveFriend.UseVisualStyleBackColor = false;
            this.BtnRemoveFriend.Click += new System.EventHandler(this.BtnRemoveFriend_Click);
            // 
            // BtnRefresh
            // 
            this.BtnRefresh.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtnRefresh.BackColor = System.Drawing.Color.FromArgb(214, 226, 237);
            this.BtnRefresh.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(118, 149, 177);
            this.BtnRefresh.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(118, 149, 177);
            this.BtnRefresh.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(229, 237, 245);
            this.BtnRefresh.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtnRefresh.Location = new System.Drawing.Point(510, 9);
            this.BtnRefresh.Name = "BtnRefresh";
            this.BtnRefresh.Size = new System.Drawing.Size(69, 23);
            this.BtnRefresh.TabIndex = 0;
            this.BtnRefresh.Text = "刷新(&R)";
            this.BtnRefresh.UseVisualStyleBackColor = false;
            this.BtnRefresh.Click += new System.EventHandler(this.BtnRefresh_Click);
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
            // wdCancelFirewall
            // 
            this.wdCancelFirewall.Alpha = 150;
            this.wdCancelFirewall.IsNesshadeLayer = false;
            this.wdCancelFirewall.IsShowMessage = true;
            this.wdCancelFirewall.MessageTip = null;
            this.wdCancelFirewall.ShowControl = this;
            this.wdCancelFirewall.WaitingDate = 0;
            this.wdCancelFirewall.DoWork += new System.ComponentModel.DoWorkEventHandler(this.wdCancelFirewall_DoWork);
            this.wdCancelFirewall.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.wdCancelFirewall_RunWorkerCompleted);
            // 
            // wdRemoveFriend
            // 
            this.wdRemoveFriend.Alpha = 150;
            this.wdRemoveFriend.IsNesshadeLayer = false;
            this.wdRemoveFriend.IsShowMessage = true;
            this.wdRemoveFriend.MessageTip = null;
            this.wdRemoveFriend.ShowControl = this;
            this.wdRemoveFriend.WaitingDate = 0;
            this.wdRemoveFriend.DoWork += new System.ComponentModel.DoWorkEventHandler(this.wdRemoveFriend_DoWork);
            this.wdRemoveFriend.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.wdRemoveFriend_RunWorkerCompleted);
            // 
            // FrmFirewalls
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(773, 473);
            this.Controls.Add(this.wD_DataGridView);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FrmFirewalls";
            this.Text = "黑名单";
            this.Load += new System.EventHandler(this.FrmFirewalls_Load);
            ((System.ComponentModel.ISupportInitialize)(this.wD_DataGridView)).EndInit();
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private TaldaNia.LeasedLine.WinForm.Controls.WD_DataGridView wD_DataGridView;
        private System.Windows.Forms.Panel panel1;
        private TaldaNia.LeasedLine.WinForm.UIBase.ButtonX BtnCancelFirewall;
        private TaldaNia.LeasedLine.WinForm.UIBase.ButtonX BtnRemoveFriend;
        private TaldaNia.LeasedLine.WinForm.UIBase.ButtonX BtnRefresh;
        private TaldaNia.LeasedLine.WinForm.Controls.WDBackgroundWorker wdRefresh;
        private TaldaNia.LeasedLine.WinForm.Controls.WDBackgroundWorker wdCancelFirewall;
        private TaldaNia.LeasedLine.WinForm.Controls.WDBackgroundWorker wdRemoveFriend;
    }
}
