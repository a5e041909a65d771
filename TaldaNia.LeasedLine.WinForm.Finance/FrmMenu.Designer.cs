namespace TaldaNia.LeasedLine.WinForm.Finance
{
    partial class FrmMenu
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmMenu));
            this.tabMain = new System.Windows.Forms.TabControl();
            this.tabStow = new System.Windows.Forms.TabPage();
            this.tabCarCost = new System.Windows.Forms.TabPage();
            this.tabCarProfit = new System.Windows.Forms.TabPage();
            this.tabChangeTrains = new System.Windows.Forms.TabPage();
            this.tabPay = new System.Windows.Forms.TabPage();
            this.tabAccount = new System.Windows.Forms.TabPage();
            this.tabIncomeAndPay = new System.Windows.Forms.TabPage();
            this.imageListTab = new System.Windows.Forms.ImageList(this.components);
            this.cboStationName = new System.Windows.Forms.ComboBox();
            this.lblOutlets = new System.Windows.Forms.Label();
            this.wdBackgroundWorker = new TaldaNia.LeasedLine.WinForm.Controls.WDBackgroundWorker();
            this.label1 = new System.Windows.Forms.Label();
            this.cboParentStationName = new System.Windows.Forms.ComboBox();
            this.tabMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabMain
            // 
            this.tabMain.Controls.Add(this.tabStow);
            this.tabMain.Controls.Add(this.tabCarCost);
            this.tabMain.Controls.Add(this.tabCarProfit);
            this.tabMain.Controls.Add(this.tabChangeTrains);
            this.tabMain.Controls.Add(this.tabPay);
            this.tabMain.Controls.Add(this.tabAccount);
            this.tabMain.Controls.Add(this.tabIncomeAndPay);
            this.tabMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabMain.Font = new System.Drawing.Font("宋体", 9F);
            this.tabMain.ImageList = this.imageListTab;
            this.tabMain.ItemSize = new System.Drawing.Size(88, 24);
            this.tabMain.Location = new System.Drawing.Point(0, 0);
            this.tabMain.Name = "tabMain";
            this.tabMain.SelectedIndex = 0;
            this.tabMain.Size = new System.Drawing.Size(1008, 730);
            this.tabMain.TabIndex = 1;
            this.tabMain.SelectedIndexChanged += new System.EventHandler(this.tabMain_SelectedIndexChanged);
            // 
            // tabStow
            // 
            this.tabStow.BackColor = System.Drawing.Color.Transparent;
            this.tabStow.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.tabStow.ImageKey = "货物配载表.png";
            this.tabStow.Location = new System.Drawing.Point(4, 28);
            this.tabStow.Name = "tabStow";
            this.tabStow.Size = new System.Drawing.Size(1000, 698);
            this.tabStow.TabIndex = 0;
            this.tabStow.Text = "货物配载表";
            // 
            // tabCarCost
            // 
            this.tabCarCost.BackColor = System.Drawing.Color.Transparent;
            this.tabCarCost.ImageKey = "车辆运费表.png";
            this.tabCarCost.Location = new System.Drawing.Point(4, 28);
            this.tabCarCost.Name = "tabCarCost";
            this.tabCarCost.Size = new System.Drawing.Size(1000, 698);
            this.tabCarCost.TabIndex = 1;
            this.tabCarCost.Text = "车辆运费表";
            // 
            // tabCarProfit
            // 
            this.tabCarProfit.ImageKey = "车辆利润.png";
            this.tabCarProfit.Location = new System.Drawing.Point(4, 28);
            this.tabCarProfit.Name = "tabCarProfit";
            this.tabCarProfit.Size = new System.Drawing.Size(1000, 698);
            this.tabCarProfit.TabIndex = 6;
            this.tabCarProfit.Text = "车辆利润表";
            this.tabCarProfit.UseVisualStyleBackColor = true;
            // 
            // tabChangeTrains
            // 
            this.tabChangeTrains.BackColor = System.Drawing.Color.Transparent;
            this.tabChangeTrains.ImageKey = "中转费报表.png";
            this.tabChangeTrains.Location = new System.Drawing.Point(4, 28);
            this.tabChangeTrains.Name = "tabChangeTrains";
            this.tabChangeTrains.Size = new System.Drawing.Size(1000, 698);
            this.tabChangeTrains.TabIndex = 2;
            this.tabChangeTrains.Text = "中转费报表";
            // 
            // tabPay
            // 
            this.tabPay.BackColor = System.Drawing.Color.Transparent;
            this.tabPay.ImageKey = "费用支出表.png";
            this.tabPay.Location = new System.Drawing.Point(4, 28);
            this.tabPay.Name = "tabPay";
            this.tabPay.Size = new System.Drawing.Size(1000, 698);
            this.tabPay.TabIndex = 3;
            this.tabPay.Text = "费用支出表";
            // 
            // tabAccount
            // 
            this.tabAccount.BackColor = System.Drawing.Color.Transparent;
            this.tabAccount.ImageKey = "账目汇总表.png";
            this.tabAccount.Location = new System.Drawing.Point(4, 28);
            this.tabAccount.Name = "tabAccount";
            this.tabAccount.Size = new System.Drawing.Size(1000, 698);
            this.tabAccount.TabIndex = 4;
            this.tabAccount.Text = "账目汇总表";
            // 
            // tabIncomeAndPay
            // 
            this.tabIncomeAndPay.BackColor = System.Drawing.Color.Transparent;
            this.tabIncomeAndPay.ImageKey = "收支汇总表.png";
            this.tabIncomeAndPay.Location = new System.Drawing.Point(4, 28);
            this.tabIncomeAndPay.Name = "tabIncomeAndPay";
            this.tabIncomeAndPay.Size = new System.Drawing.Size(1000, 698);
            this.tabIncomeAndPay.TabIndex = 5;
            this.tabIncomeAndPay.Text = "收支汇总表";
            // 
            // imageListTab
            // 
            this.imageListTab.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageListTab.ImageStream")));
            this.imageListTab.TransparentColor = System.Drawing.Color.Transparent;
            this.imageListTab.Images.SetKeyName(0, "货物配载表.png");
            this.imageListTab.Images.SetKeyName(1, "车辆运费表.png");
            this.imageListTab.Images.SetKeyName(2, "车辆利润.png");
            this.imageListTab.Images.SetKeyName(3, "中转费报表.png");
            this.imageListTab.Images.SetKeyName(4, "费用支出表.png");
            this.imageListTab.Images.SetKeyName(5, "账目汇总表.png");
            this.imageListTab.Images.SetKeyName(6, "收支汇总表.png");
            // 
            // cboStationName
            // 
            this.cboStationName.AllowDrop = true;
            this.cboStationName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cboStationName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboStationName.FormattingEnabled = true;
            this.cboStationName.Location = new System.Drawing.Point(893, 2);
            this.cboStationName.Name = "cboStationName";
            this.cboStationName.Size = new System.Drawing.Size(105, 20);
            this.cboStationName.TabIndex = 14;
            this.cboStationName.SelectedIndexChanged += new System.EventHandler(this.cboStationName_SelectedIndexChanged);
            // 
            // lblOutlets
            // 
            this.lblOutlets.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblOutlets.AutoSize = true;
            this.lblOutlets.BackColor = System.Drawing.Color.Transparent;
            this.lblOutlets.Location = new System.Drawing.Point(847, 6);
            this.lblOutlets.Name = "lblOutlets";
            this.lblOutlets.Size = new System.Drawing.Size(41, 12);
            this.lblOutlets.TabIndex = 13;
            this.lblOutlets.Text = "站点：";
            // 
            // wdBackgroundWorker
            // 
            this.wdBackgroundWorker.Alpha = 150;
            this.wdBackgroundWorker.IsNesshadeLayer = true;
            this.wdBackgroundWorker.IsShowMessage = true;
            this.wdBackgroundWorker.MessageTip = null;
            this.wdBackgroundWorker.ShowControl = this;
            this.wdBackgroundWorker.WaitingDate = 0;
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(685, 7);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(41, 12);
            this.label1.TabIndex = 15;
            this.label1.Text = "网点：";
            // 
            // cboParentStationName
            // 
            this.cboParentStationName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cboParentStationName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboParentStationName.FormattingEnabled = true;
            this.cboParentStationName.Location = new System.Drawing.Point(734, 3);
            this.cboParentStationName.Name = "cboParentStationName";
            this.cboParentStationName.Size = new System.Drawing.Size(105, 20);
            this.cboParentStationName.TabIndex = 16;
            // 
            // FrmMenu
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1008, 730);
            this.Controls.Add(this.cboParentStationName);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.cboStationName);
            this.Controls.Add(this.lblOutlets);
            this.Controls.Add(this.tabMain);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FrmMenu";
            this.Text = "统计报表";
            this.Load += new System.EventHandler(this.FrmMenu_Load);
            this.tabMain.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TabControl tabMain;
        private System.Windows.Forms.ComboBox cboStationName;
        private System.Windows.Forms.Label lblOutlets;
        private System.Windows.Forms.ImageList imageListTab;
        private System.Windows.Forms.TabPage tabStow;
        private System.Windows.Forms.TabPage tabCarCost;
        private System.Windows.Forms.TabPage tabChangeTrains;
        private System.Windows.Forms.TabPage tabPay;
        private System.Windows.Forms.TabPage tabAccount;
        private System.Windows.Forms.TabPage tabIncomeAndPay;
        private TaldaNia.LeasedLine.WinForm.Controls.WDBackgroundWorker wdBackgroundWorker;
        private System.Windows.Forms.ComboBox cboParentStationName;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TabPage tabCarProfit;
    }
}
