namespace TaldaNia.LeasedLine.WinForm.ExchangeManage
{
    partial class FrmFriends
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmFriends));
            this.wD_DataGridView = new TaldaNia.LeasedLine.WinForm.Controls.WD_DataGridView();
            this.panel1 = new System.Windows.Forms.Panel();
            this.wD_DateTimeSeek = new TaldaNia.LeasedLine.WinForm.Controls.WD_DateTimeSeek();
            this.BtnCancelFriend = new TaldaNia.LeasedLine.WinForm.UIBase.ButtonX();
            this.BtnRemoveFirewall = new TaldaNia.LeasedLine.WinForm.UIBase.ButtonX();
            this.BtnRefresh = new TaldaNia.LeasedLine.WinForm.UIBase.ButtonX();
            this.wdRefresh = new TaldaNia.LeasedLine.WinForm.Controls.WDBackgroundWorker();
            this.wdRemoveFirewall = new TaldaNia.LeasedLine.WinForm.Controls.WDBackgroundWorker();
            this.wdCancelFriend = new TaldaNia.LeasedLine.WinForm.Controls.WDBackgroundWorker();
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
            this.panel1.Controls.Add(this.wD_DateTimeSeek);
            this.panel1.Controls.Add(this.BtnCancelFriend);
            this.panel1.Controls.Add(this.BtnRemoveFirewall);
            this.panel1.Controls.Add(this.BtnRefresh);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 431);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(773, 42);
            this.panel1.TabIndex = 1;
            // 
            // wD_DateTimeSeek
            // 
            this.wD_DateTimeSeek.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.wD_DateTimeSeek.BackColor = System.Drawing.Color.Transparent;
            this.wD_DateTimeSeek.ForeColor = System.Drawing.SystemColors.ControlText;
            this.wD_DateTimeSeek.Location = new System.Drawing.Point(130, 6);
            this.wD_DateTimeSeek.Name = "wD_DateTimeSeek";
            this.wD_DateTimeSeek.Size = new System.Drawing.Size(280, 30);
            this.wD_DateTimeSeek.TabIndex = 20;
            this.wD_DateTimeSeek.u_CurrentEState = TaldaNia.LeasedLine.WinForm.Controls.SeekState.Month;
            // 
            // BtnCancelFriend
            // 
            this.BtnCancelFriend.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtnCancelFriend.BackColor = System.Drawing.Color.FromArgb(214, 226, 237);
            this.BtnCancelFriend.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(118, 149, 177);
            this.BtnCancelFriend.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(118, 149, 177);
            this.BtnCancelFriend.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(229, 237, 245);
            this.BtnCancelFriend.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtnCancelFriend.Location = new System.Drawing.Point(680, 9);
            this.BtnCancelFriend.Name = "BtnCancelFriend";
            this.BtnCancelFriend.Size = new System.Drawing.Size(90, 23);
            this.BtnCancelFriend.TabIndex = 2;
            this.BtnCancelFriend.Text = "取消好友(&C)";
            this.BtnCancelFriend.UseVisualStyleBackColor = false;
            this.BtnCancelFriend.Click += new System.EventHandler(this.BtnCancelFriend_Click);
            // 
            // BtnRemoveFirewall
            // 
            this.BtnRemoveFirewall.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtnRemoveFirewall.BackColor = System.Drawing.Color.FromArgb(214, 226, 237);
            this.BtnRemoveFirewall.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(118, 149, 177);
            this.BtnRemoveFirewall.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(118, 149, 177);
            this.BtnRemoveFirewall.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(229, 237, 245);
            this.BtnRemoveFirewall.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtnRemoveFirewall.Location = new System.Drawing.Point(582, 9);
            this.BtnRemoveFirewall.Name = "BtnRemoveFirewall";
            this.BtnRemoveFirewall.Size = new System.Drawing.Size(98, 23);
            this.BtnRemoveFirewall.TabIndex = 1;
            this.BtnRemoveFirewall.Text = "移至黑名单(&Y)";
            this.BtnRemoveFirewall.UseVisualStyleBackColor = false;
            this.BtnRemoveFirewall.Click += new System.EventHandler(this.BtnRemoveFirewall_Click);
            // 
            // BtnRefresh
            // 
            this.BtnRefresh.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtnRefresh.BackColor = System.Drawing.Color.FromArgb(214, 226, 237);
            this.BtnRefresh.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(118, 149, 177);
            this.BtnRefresh.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(118, 149, 177);
            this.BtnRefresh.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(229, 237, 245);
            this.BtnRefresh.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtnRefresh.Location = new System.Drawing.Point(513, 9);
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
            // wdRemoveFirewall
            // 
            this.wdRemoveFirewall.Alpha = 150;
            this.wdRemoveFirewall.IsNesshadeLayer = false;
            this.wdRemoveFirewall.IsShowMessage = true;
            this.wdRemoveFirewall.MessageTip = null;
            this.wdRemoveFirewall.ShowControl = this;
            this.wdRemoveFirewall.WaitingDate = 0;
            this.wdRemoveFirewall.DoWork += new System.ComponentModel.DoWorkEventHandler(this.wdRemoveFirewall_DoWork);
            this.wdRemoveFirewall.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.wdRemoveFirewall_RunWorkerCompleted);
            // 
            // wdCancelFriend
            // 
            this.wdCancelFriend.Alpha = 150;
            this.wdCancelFriend.IsNesshadeLayer = false;
            this.wdCancelFriend.IsShowMessage = true;
            this.wdCancelFriend.MessageTip = null;
            this.wdCancelFriend.ShowControl = this;
            this.wdCancelFriend.WaitingDate = 0;
            this.wdCancelFriend.DoWork += new System.ComponentModel.DoWorkEventHandler(this.wdCancelFriend_DoWork);
            this.wdCancelFriend.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.wdCancelFriend_RunWorkerCompleted);
            // 
            // FrmFriends
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(773, 473);
            this.Controls.Add(this.wD_DataGridView);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FrmFriends";
            this.Text = "好友";
            this.Load += new System.EventHandler(this.FrmFriends_Load);
            ((System.ComponentModel.ISupportInitialize)(this.wD_DataGridView)).EndInit();
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private TaldaNia.LeasedLine.WinForm.Controls.WD_DataGridView wD_DataGridView;
        private System.Windows.Forms.Panel panel1;
        private TaldaNia.LeasedLine.WinForm.UIBase.ButtonX BtnCancelFriend;
        private TaldaNia.LeasedLine.WinForm.UIBase.ButtonX BtnRemoveFirewall;
        private TaldaNia.LeasedLine.WinForm.UIBase.ButtonX BtnRefresh;
        private TaldaNia.LeasedLine.WinForm.Controls.WDBackgroundWorker wdRefresh;
        private TaldaNia.LeasedLine.WinForm.Controls.WDBackgroundWorker wdRemoveFirewall;
        private TaldaNia.LeasedLine.WinForm.Controls.WDBackgroundWorker wdCancelFriend;
        private TaldaNia.LeasedLine.WinForm.Controls.WD_DateTimeSeek wD_DateTimeSeek;
    }
}
