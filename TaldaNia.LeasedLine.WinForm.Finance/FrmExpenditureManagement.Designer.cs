namespace TaldaNia.LeasedLine.WinForm.Finance
{
    partial class FrmExpenditureManagement
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmExpenditureManagement));
            this.tabFinancialManagement = new System.Windows.Forms.TabControl();
            this.tabExpenditureManagement = new System.Windows.Forms.TabPage();
            this.tabIncomeManagement = new System.Windows.Forms.TabPage();
            this.tabOtherJieZhi = new System.Windows.Forms.TabPage();
            this.tabWaybillConfirm = new System.Windows.Forms.TabPage();
            this.tabWayBillCancelAfterVerification = new System.Windows.Forms.TabControl();
            this.tabAcceptFreight = new System.Windows.Forms.TabPage();
            this.tabPayShortBargeFee = new System.Windows.Forms.TabPage();
            this.tabPayRebates = new System.Windows.Forms.TabPage();
            this.tabPayReliveryFee = new System.Windows.Forms.TabPage();
            this.tabActingMatFee = new System.Windows.Forms.TabPage();
            this.tabCollectionOnDelivery = new System.Windows.Forms.TabPage();
            this.tabIntoWarehouseFees = new System.Windows.Forms.TabPage();
            this.imageList = new System.Windows.Forms.ImageList(this.components);
            this.tabtransportationExpenses = new System.Windows.Forms.TabPage();
            this.panel2 = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.cboParentBranch = new System.Windows.Forms.ComboBox();
            this.cboOutlets = new System.Windows.Forms.ComboBox();
            this.lblOutlets = new System.Windows.Forms.Label();
            this.wdbwVerificationBranchs = new TaldaNia.LeasedLine.WinForm.Controls.WDBackgroundWorker();
            this.tabFinancialManagement.SuspendLayout();
            this.tabWaybillConfirm.SuspendLayout();
            this.tabWayBillCancelAfterVerification.SuspendLayout();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabFinancialManagement
            // 
            this.tabFinancialManagement.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabFinancialManagement.Controls.Add(this.tabExpenditureManagement);
            this.tabFinancialManagement.Controls.Add(this.tabIncomeManagement);
            this.tabFinancialManagement.Controls.Add(this.tabOtherJieZhi);
            this.tabFinancialManagement.Controls.Add(this.tabWaybillConfirm);
            this.tabFinancialManagement.Controls.Add(this.tabtransportationExpenses);
            this.tabFinancialManagement.ImageList = this.imageList;
            this.tabFinancialManagement.ItemSize = new System.Drawing.Size(82, 23);
            this.tabFinancialManagement.Location = new System.Drawing.Point(0, 3);
            this.tabFinancialManagement.Name = "tabFinancialManagement";
            this.tabFinancialManagement.SelectedIndex = 0;
            this.tabFinancialManagement.Size = new System.Drawing.Size(1028, 506);
            this.tabFinancialManagement.TabIndex = 0;
            this.tabFinancialManagement.SelectedIndexChanged += new System.EventHandler(this.tabControl1_SelectedIndexChanged);
            // 
            // tabExpenditureManagement
            // 
            this.tabExpenditureManagement.ImageIndex = 5;
            this.tabExpenditureManagement.Location = new System.Drawing.Point(4, 27);
            this.tabExpenditureManagement.Name = "tabExpenditureManagement";
            this.tabExpenditureManagement.Padding = new System.Windows.Forms.Padding(8);
            this.tabExpenditureManagement.Size = new System.Drawing.Size(1020, 475);
            this.tabExpenditureManagement.TabIndex = 0;
            this.tabExpenditureManagement.Text = "支出管理";
            this.tabExpenditureManagement.UseVisualStyleBackColor = true;
            // 
            // tabIncomeManagement
            // 
            this.tabIncomeManagement.ImageIndex = 2;
            this.tabIncomeManagement.Location = new System.Drawing.Point(4, 27);
            this.tabIncomeManagement.Name = "tabIncomeManagement";
            this.tabIncomeManagement.Padding = new System.Windows.Forms.Padding(8);
            this.tabIncomeManagement.Size = new System.Drawing.Size(1020, 475);
            this.tabIncomeManagement.TabIndex = 1;
            this.tabIncomeManagement.Text = "收入管理";
            this.tabIncomeManagement.UseVisualStyleBackColor = true;
            // 
            // tabOtherJieZhi
            // 
            this.tabOtherJieZhi.ImageIndex = 1;
            this.tabOtherJieZhi.Location = new System.Drawing.Point(4, 27);
            this.tabOtherJieZhi.Name = "tabOtherJieZhi";
            this.tabOtherJieZhi.Padding = new System.Windows.Forms.Padding(8);
            this.tabOtherJieZhi.Size = new System.Drawing.Size(1020, 475);
            this.tabOtherJieZhi.TabIndex = 2;
            this.tabOtherJieZhi.Text = "其他借支";
            this.tabOtherJieZhi.UseVisualStyleBackColor = true;
            // 
            // tabWaybillConfirm
            // 
            this.tabWaybillConfirm.Controls.Add(this.tabWayBillCancelAfterVerification);
            this.tabWaybillConfirm.ImageIndex = 3;
            this.tabWaybillConfirm.Location = new System.Drawing.Point(4, 27);
            this.tabWaybillConfirm.Name = "tabWaybillConfirm";
            this.tabWaybillConfirm.Size = new System.Drawing.Size(1020, 475);
            this.tabWaybillConfirm.TabIndex = 3;
            this.tabWaybillConfirm.Text = "运单费用核销";
            this.tabWaybillConfirm.UseVisualStyleBackColor = true;
            // 
            // tabWayBillCancelAfterVerification
            // 
            this.tabWayBillCancelAfterVerification.Controls.Add(this.tabAcceptFreight);
            this.tabWayBillCancelAfterVerification.Controls.Add(this.tabPayShortBargeFee);
            this.tabWayBillCancelAfterVerification.Controls.Add(this.tabPayRebates);
            this.tabWayBillCancelAfterVerification.Controls.Add(this.tabPayReliveryFee);
            this.tabWayBillCancelAfterVerification.Controls.Add(this.tabActingMatFee);
            this.tabWayBillCancelAfterVerification.Controls.Add(this.tabCollectionOnDelivery);
            this.tabWayBillCancelAfterVerification.Controls.Add(this.tabIntoWarehouseFees);
            this.tabWayBillCancelAfterVerification.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabWayBillCancelAfterVerification.ImageList = this.imageList;
            this.tabWayBillCancelAfterVerification.Location = new System.Drawing.Point(0, 0);
            this.tabWayBillCancelAfterVerification.Name = "tabWayBillCancelAfterVerification";
            this.tabWayBillCancelAfterVerification.SelectedIndex = 0;
            this.tabWayBillCancelAfterVerification.Size = new System.Drawing.Size(1020, 475);
            this.tabWayBillCancelAfterVerification.TabIndex = 0;
            this.tabWayBillCancelAfterVerification.SelectedIndexChanged += new System.EventHandler(this.tabControl2_SelectedIndexChanged);
            // 
            // tabAcceptFreight
            // 
            this.tabAcceptFreight.ImageIndex = 6;
            this.tabAcceptFreight.Location = new System.Drawing.Point(4, 23);
            this.tabAcceptFreight.Name = "tabAcceptFreight";
            this.tabAcceptFreight.Padding = new System.Windows.Forms.Padding(6);
            this.tabAcceptFreight.Size = new System.Drawing.Size(1012, 448);
            this.tabAcceptFreight.TabIndex = 0;
            this.tabAcceptFreight.Text = "收运费核销";
            this.tabAcceptFreight.UseVisualStyleBackColor = true;
            // 
            // tabPayShortBargeFee
            // 
            this.tabPayShortBargeFee.ImageIndex = 6;
            this.tabPayShortBargeFee.Location = new System.Drawing.Point(4, 23);
            this.tabPayShortBargeFee.Name = "tabPayShortBargeFee";
            this.tabPayShortBargeFee.Padding = new System.Windows.Forms.Padding(3);
            this.tabPayShortBargeFee.Size = new System.Drawing.Size(1012, 448);
            this.tabPayShortBargeFee.TabIndex = 1;
            this.tabPayShortBargeFee.Text = "付短驳费核销";
            this.tabPayShortBargeFee.UseVisualStyleBackColor = true;
            // 
            // tabPayRebates
            // 
            this.tabPayRebates.ImageIndex = 6;
            this.tabPayRebates.Location = new System.Drawing.Point(4, 23);
            this.tabPayRebates.Name = "tabPayRebates";
            this.tabPayRebates.Padding = new System.Windows.Forms.Padding(3);
            this.tabPayRebates.Size = new System.Drawing.Size(1012, 448);
            this.tabPayRebates.TabIndex = 2;
            this.tabPayRebates.Text = "付回扣费核销";
            this.tabPayRebates.UseVisualStyleBackColor = true;
            // 
            // tabPayReliveryFee
            // 
            this.tabPayReliveryFee.ImageIndex = 6;
            this.tabPayReliveryFee.Location = new System.Drawing.Point(4, 23);
            this.tabPayReliveryFee.Name = "tabPayReliveryFee";
            this.tabPayReliveryFee.Padding = new System.Windows.Forms.Padding(3);
            this.tabPayReliveryFee.Size = new System.Drawing.Size(1012, 448);
            this.tabPayReliveryFee.TabIndex = 3;
            this.tabPayReliveryFee.Text = "派送费核销";
            this.tabPayReliveryFee.UseVisualStyleBackColor = true;
            // 
            // tabActingMatFee
            // 
            this.tabActingMatFee.ImageIndex = 6;
            this.tabActingMatFee.Location = new System.Drawing.Point(4, 23);
            this.tabActingMatFee.Name = "tabActingMatFee";
            this.tabActingMatFee.Padding = new System.Windows.Forms.Padding(3);
            this.tabActingMatFee.Size = new System.Drawing.Size(1012, 448);
            this.tabActingMatFee.TabIndex = 4;
            this.tabActingMatFee.Text = "转运费用核销";
            this.tabActingMatFee.UseVisualStyleBackColor = true;
            // 
            // tabCollectionOnDelivery
            // 
            this.tabCollectionOnDelivery.ImageIndex = 6;
            this.tabCollectionOnDelivery.Location = new System.Drawing.Point(4, 23);
            this.tabCollectionOnDelivery.Name = "tabCollectionOnDelivery";
            this.tabCollectionOnDelivery.Padding = new System.Windows.Forms.Padding(3);
            this.tabCollectionOnDelivery.Size = new System.Drawing.Size(1012, 448);
            this.tabCollectionOnDelivery.TabIndex = 5;
            this.tabCollectionOnDelivery.Text = "代收货款核销";
            this.tabCollectionOnDelivery.UseVisualStyleBackColor = true;
            // 
            // tabIntoWarehouseFees
            // 
            this.tabIntoWarehouseFees.ImageIndex = 6;
            this.tabIntoWarehouseFees.Location = new System.Drawing.Point(4, 23);
            this.tabIntoWarehouseFees.Name = "tabIntoWarehouseFees";
            this.tabIntoWarehouseFees.Padding = new System.Windows.Forms.Padding(3);
            this.tabIntoWarehouseFees.Size = new System.Drawing.Size(1012, 448);
            this.tabIntoWarehouseFees.TabIndex = 6;
            this.tabIntoWarehouseFees.Text = "进仓费";
            this.tabIntoWarehouseFees.UseVisualStyleBackColor = true;
            // 
            // imageList
            // 
            this.imageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList.ImageStream")));
            this.imageList.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList.Images.SetKeyName(0, "财务管理.png");
            this.imageList.Images.SetKeyName(1, "其他借支.png");
            this.imageList.Images.SetKeyName(2, "收入管理.png");
            this.imageList.Images.SetKeyName(3, "运单费用核销.png");
            this.imageList.Images.SetKeyName(4, "运输费用核销.png");
            this.imageList.Images.SetKeyName(5, "支出管理.png");
            this.imageList.Images.SetKeyName(6, "财务管理.png");
            // 
            // tabtransportationExpenses
            // 
            this.tabtransportationExpenses.ImageIndex = 4;
            this.tabtransportationExpenses.Location = new System.Drawing.Point(4, 27);
            this.tabtransportationExpenses.Name = "tabtransportationExpenses";
            this.tabtransportationExpenses.Padding = new System.Windows.Forms.Padding(8);
            this.tabtransportationExpenses.Size = new System.Drawing.Size(1020, 475);
            this.tabtransportationExpenses.TabIndex = 4;
            this.tabtransportationExpenses.Text = "运输费用核销";
            this.tabtransportationExpenses.UseVisualStyleBackColor = true;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.label1);
            this.panel2.Controls.Add(this.cboParentBranch);
            this.panel2.Controls.Add(this.cboOutlets);
            this.panel2.Controls.Add(this.lblOutlets);
            this.panel2.Controls.Add(this.tabFinancialManagement);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(1028, 509);
            this.panel2.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(701, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(41, 12);
            this.label1.TabIndex = 14;
            this.label1.Text = "网点：";
            // 
            // cboParentBranch
            // 
            this.cboParentBranch.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cboParentBranch.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboParentBranch.FormattingEnabled = true;
            this.cboParentBranch.Items.AddRange(new object[] {
            ""});
            this.cboParentBranch.Location = new System.Drawing.Point(748, 6);
            this.cboParentBranch.Name = "cboParentBranch";
            this.cboParentBranch.Size = new System.Drawing.Size(117, 20);
            this.cboParentBranch.TabIndex = 13;
            this.cboParentBranch.SelectedIndexChanged += new System.EventHandler(this.cboParentBranch_SelectedIndexChanged);
            // 
            // cboOutlets
            // 
            this.cboOutlets.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cboOutlets.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboOutlets.FormattingEnabled = true;
            this.cboOutlets.Location = new System.Drawing.Point(916, 6);
            this.cboOutlets.Name = "cboOutlets";
            this.cboOutlets.Size = new System.Drawing.Size(108, 20);
            this.cboOutlets.TabIndex = 12;
            this.cboOutlets.SelectedIndexChanged += new System.EventHandler(this.cboOutlets_SelectedIndexChanged);
            // 
            // lblOutlets
            // 
            this.lblOutlets.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblOutlets.AutoSize = true;
            this.lblOutlets.BackColor = System.Drawing.Color.Transparent;
            this.lblOutlets.Location = new System.Drawing.Point(871, 11);
            this.lblOutlets.Name = "lblOutlets";
            this.lblOutlets.Size = new System.Drawing.Size(35, 12);
            this.lblOutlets.TabIndex = 11;
            this.lblOutlets.Text = "站点:";
            // 
            // wdbwVerificationBranchs
            // 
            this.wdbwVerificationBranchs.Alpha = 150;
            this.wdbwVerificationBranchs.IsNesshadeLayer = false;
            this.wdbwVerificationBranchs.IsShowMessage = true;
            this.wdbwVerificationBranchs.MessageTip = null;
            this.wdbwVerificationBranchs.ShowControl = this;
            this.wdbwVerificationBranchs.WaitingDate = 0;
            this.wdbwVerificationBranchs.DoWork += new System.ComponentModel.DoWorkEventHandler(this.wdbwVerificationBranchs_DoWork);
            this.wdbwVerificationBranchs.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.wdbwVerificationBranchs_RunWorkerCompleted);
            // 
            // FrmExpenditureManagement
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1028, 509);
            this.Controls.Add(this.panel2);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmExpenditureManagement";
            this.Text = "财务管理";
            this.Load += new System.EventHandler(this.FrmExpenditureManagement_Load);
            this.tabFinancialManagement.ResumeLayout(false);
            this.tabWaybillConfirm.ResumeLayout(false);
            this.tabWayBillCancelAfterVerification.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TabControl tabFinancialManagement;
        private System.Windows.Forms.TabPage tabExpenditureManagement;
        private System.Windows.Forms.TabPage tabIncomeManagement;
        private System.Windows.Forms.TabPage tabOtherJieZhi;
        private System.Windows.Forms.TabPage tabWaybillConfirm;
        private System.Windows.Forms.TabPage tabtransportationExpenses;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.ImageList imageList;
        private System.Windows.Forms.ComboBox cboOutlets;
        private System.Windows.Forms.Label lblOutlets;
        private TaldaNia.LeasedLine.WinForm.Controls.WDBackgroundWorker wdbwVerificationBranchs;
        private System.Windows.Forms.TabControl tabWayBillCancelAfterVerification;
        private System.Windows.Forms.TabPage tabAcceptFreight;
        private System.Windows.Forms.TabPage tabPayShortBargeFee;
        private System.Windows.Forms.TabPage tabPayRebates;
        private System.Windows.Forms.TabPage tabPayReliveryFee;
        private System.Windows.Forms.TabPage tabActingMatFee;
        private System.Windows.Forms.TabPage tabCollectionOnDelivery;
        private System.Windows.Forms.TabPage tabIntoWarehouseFees;
        private System.Windows.Forms.ComboBox cboParentBranch;
        private System.Windows.Forms.Label label1;
    }
}
