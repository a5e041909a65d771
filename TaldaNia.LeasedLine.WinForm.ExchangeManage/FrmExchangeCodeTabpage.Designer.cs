namespace TaldaNia.LeasedLine.WinForm.ExchangeManage
{
    partial class FrmExchangeCodeTabpage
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmExchangeCodeTabpage));
            this.tabControlList = new System.Windows.Forms.TabControl();
            this.tabPageExchangeCodeAcivation = new System.Windows.Forms.TabPage();
            this.tabPageExchangeCodeSearch = new System.Windows.Forms.TabPage();
            this.tabPageFriends = new System.Windows.Forms.TabPage();
            this.tabPageFirewalls = new System.Windows.Forms.TabPage();
            this.tabControlList.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControlList
            // 
            this.tabControlList.Controls.Add(this.tabPageExchangeCodeAcivation);
            this.tabControlList.Controls.Add(this.tabPageExchangeCodeSearch);
            this.tabControlList.Controls.Add(this.tabPageFriends);
            this.tabControlList.Controls.Add(this.tabPageFirewalls);
            this.tabControlList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlList.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tabControlList.Location = new System.Drawing.Point(0, 0);
            this.tabControlList.Name = "tabControlList";
            this.tabControlList.SelectedIndex = 0;
            this.tabControlList.Size = new System.Drawing.Size(712, 479);
            this.tabControlList.TabIndex = 0;
            this.tabControlList.SelectedIndexChanged += new System.EventHandler(this.tabControlList_SelectedIndexChanged);
            this.tabControlList.Selecting += new System.Windows.Forms.TabControlCancelEventHandler(this.tabControlList_Selecting);
            // 
            // tabPageExchangeCodeAcivation
            // 
            this.tabPageExchangeCodeAcivation.Location = new System.Drawing.Point(4, 21);
            this.tabPageExchangeCodeAcivation.Name = "tabPageExchangeCodeAcivation";
            this.tabPageExchangeCodeAcivation.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageExchangeCodeAcivation.Size = new System.Drawing.Size(704, 454);
            this.tabPageExchangeCodeAcivation.TabIndex = 0;
            this.tabPageExchangeCodeAcivation.Text = "物流交换代码激活";
            this.tabPageExchangeCodeAcivation.UseVisualStyleBackColor = true;
            // 
            // tabPageExchangeCodeSearch
            // 
            this.tabPageExchangeCodeSearch.Location = new System.Drawing.Point(4, 21);
            this.tabPageExchangeCodeSearch.Name = "tabPageExchangeCodeSearch";
            this.tabPageExchangeCodeSearch.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageExchangeCodeSearch.Size = new System.Drawing.Size(704, 454);
            this.tabPageExchangeCodeSearch.TabIndex = 1;
            this.tabPageExchangeCodeSearch.Text = "交换代码查询";
            this.tabPageExchangeCodeSearch.UseVisualStyleBackColor = true;
            // 
            // tabPageFriends
            // 
            this.tabPageFriends.Location = new System.Drawing.Point(4, 21);
            this.tabPageFriends.Name = "tabPageFriends";
            this.tabPageFriends.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageFriends.Size = new System.Drawing.Size(704, 454);
            this.tabPageFriends.TabIndex = 2;
            this.tabPageFriends.Text = "好友";
            this.tabPageFriends.UseVisualStyleBackColor = true;
            // 
            // tabPageFirewalls
            // 
            this.tabPageFirewalls.Location = new System.Drawing.Point(4, 21);
            this.tabPageFirewalls.Name = "tabPageFirewalls";
            this.tabPageFirewalls.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageFirewalls.Size = new System.Drawing.Size(704, 454);
            this.tabPageFirewalls.TabIndex = 3;
            this.tabPageFirewalls.Text = "黑名单";
            this.tabPageFirewalls.UseVisualStyleBackColor = true;
            // 
            // FrmExchangeCodeTabpage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(712, 479);
            this.Controls.Add(this.tabControlList);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmExchangeCodeTabpage";
            this.Text = "交换代码管理";
            this.Load += new System.EventHandler(this.FrmExchangeCodeTabpage_Load);
            this.tabControlList.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TabControl tabControlList;
        private System.Windows.Forms.TabPage tabPageExchangeCodeAcivation;
        private System.Windows.Forms.TabPage tabPageExchangeCodeSearch;
        private System.Windows.Forms.TabPage tabPageFriends;
        private System.Windows.Forms.TabPage tabPageFirewalls;
    }
}
