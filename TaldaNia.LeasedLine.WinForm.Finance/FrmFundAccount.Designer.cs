using System.Drawing;
using System.Windows.Forms;
using TaldaNia.LeasedLine.WinForm.Controls;
using TaldaNia.LeasedLine.WinForm.UIBase;

namespace TaldaNia.LeasedLine.WinForm.Finance
{
    partial class FrmFundAccount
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmFundAccount));
            this.panel2 = new System.Windows.Forms.Panel();
            this.btnImmediatelyFillingMoney = new TaldaNia.LeasedLine.WinForm.UIBase.ButtonX();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.txtCurrentBalance = new TaldaNia.LeasedLine.WinForm.Controls.UnderLineTextBox();
            this.tabchange = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.panel6 = new System.Windows.Forms.Panel();
            this.DateTimeSeek_recharge = new TaldaNia.LeasedLine.WinForm.Controls.WD_DateTimeSeek();
            this.btnPrint_recharge = new TaldaNia.LeasedLine.WinForm.UIBase.ButtonX();
            this.btnRefreshRecharge = new TaldaNia.LeasedLine.WinForm.UIBase.ButtonX();
            this.btnRechargeExport = new TaldaNia.LeasedLine.WinForm.UIBase.ButtonX();
            this.btnCloseRecharge = new TaldaNia.LeasedLine.WinForm.UIBase.ButtonX();
            this.panel5 = new System.Windows.Forms.Panel();
            this.dgvAccountRechargingRecord = new TaldaNia.LeasedLine.WinForm.Controls.WD_DataGridView();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.panel4 = new System.Windows.Forms.Panel();
            this.DateTimeSeek_consume = new TaldaNia.LeasedLine.WinForm.Controls.WD_DateTimeSeek();
            this.btnRefreshConsume = new TaldaNia.LeasedLine.WinForm.UIBase.ButtonX();
            this.btnConsumeExport = new TaldaNia.LeasedLine.WinForm.UIBase.ButtonX();
            this.btnPrint_consume = new TaldaNia.LeasedLine.WinForm.UIBase.ButtonX();
            this.btnCloseConsume = new TaldaNia.LeasedLine.WinForm.UIBase.ButtonX();
            this.panel3 = new System.Windows.Forms.Panel();
            this.dgvConsumehistory = new TaldaNia.LeasedLine.WinForm.Controls.WD_DataGridView();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.wdBFundAccount = new TaldaNia.LeasedLine.WinForm.Controls.WDBackgroundWorker();
            this.panel2.SuspendLayout();
            this.tabchange.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.panel6.SuspendLayout();
            this.panel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvAccountRechargingRecord)).BeginInit();
            this.tabPage2.SuspendLayout();
            this.panel4.SuspendLayout();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvConsumehistory)).BeginInit();
            this.SuspendLayout();
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.btnImmediatelyFillingMoney);
            this.panel2.Controls.Add(this.label1);
            this.panel2.Controls.Add(this.label2);
            this.panel2.Controls.Add(this.txtCurrentBalance);
            this.panel2.Controls.Add(this.tabchange);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(907, 627);
            this.panel2.TabIndex = 80;
            // 
            // btnImmediatelyFillingMoney
            // 
            this.btnImmediatelyFillingMoney.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.btnImmediatelyFillingMoney.BackColor = System.Drawing.Color.FromArgb(214, 226, 237);
            this.btnImmediatelyFillingMoney.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(118, 149, 177);
            this.btnImmediatelyFillingMoney.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(118, 149, 177);
            this.btnImmediatelyFillingMoney.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(229, 237, 245);
            this.btnImmediatelyFillingMoney.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnImmediatelyFillingMoney.Location = new System.Drawing.Point(814, 13);
            this.btnImmediatelyFillingMoney.Name = "btnImmediatelyFillingMoney";
            this.btnImmediatelyFillingMoney.Size = new System.Drawing.Size(75, 23);
            this.btnImmediatelyFillingMoney.TabIndex = 14;
            this.btnImmediatelyFillingMoney.Text = "立即充值";
            this.btnImmediatelyFillingMoney.UseVisualStyleBackColor = false;
            this.btnImmediatelyFillingMoney.Click += new System.EventHandler(this.btnImmediatelyFillingMoney_Click);
            // 
            // label1
            // 
            this.label1.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(612, 18);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(65, 12);
            this.label1.TabIndex = 11;
            this.label1.Text = "账户余额：";
            // 
            // label2
            // 
            this.label2.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(786, 18);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(17, 12);
            this.label2.TabIndex = 13;
            this.label2.Text = "元";
            // 
            // txtCurrentBalance
            // 
            this.txtCurrentBalance.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.txtCurrentBalance.BackColor = System.Drawing.SystemColors.Control;
            this.txtCurrentBalance.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtCurrentBalance.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtCurrentBalance.ForeColor = System.Drawing.Color.Maroon;
            this.txtCurrentBalance.Location = new System.Drawing.Point(682, 17);
            this.txtCurrentBalance.Name = "txtCurrentBalance";
            this.txtCurrentBalance.ReadOnly = true;
            this.txtCurrentBalance.Size = new System.Drawing.Size(100, 14);
            this.txtCurrentBalance.TabIndex = 12;
            // 
            // tabchange
            // 
            this.tabchange.Controls.Add(this.tabPage1);
            this.tabchange.Controls.Add(this.tabPage2);
            this.tabchange.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.tabchange.ImageList = this.imageList1;
            this.tabchange.ItemSize = new System.Drawing.Size(72, 21);
            this.tabchange.Location = new System.Drawing.Point(0, 18);
            this.tabchange.Name = "tabchange";
            this.tabchange.SelectedIndex = 0;
            this.tabchange.Size = new System.Drawing.Size(907, 609);
            this.tabchange.TabIndex = 0;
            this.tabchange.SelectedIndexChanged += new System.EventHandler(this.tabchange_SelectedIndexChanged);
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.panel6);
            this.tabPage1.Controls.Add(this.panel5);
            this.tabPage1.ImageKey = "充值记录.png";
            this.tabPage1.Location = new System.Drawing.Point(4, 25);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(899, 580);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "充值记录";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // panel6
            // 
            this.panel6.Controls.Add(this.DateTimeSeek_recharge);
            this.panel6.Controls.Add(this.btnPrint_recharge);
            this.panel6.Controls.Add(this.btnRefreshRecharge);
            this.panel6.Controls.Add(this.btnRechargeExport);
            this.panel6.Controls.Add(this.btnCloseRecharge);
            this.panel6.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel6.Location = new System.Drawing.Point(3, 533);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(893, 44);
            this.panel6.TabIndex = 0;
            // 
            // DateTimeSeek_recharge
            // 
            this.DateTimeSeek_recharge.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.DateTimeSeek_recharge.BackColor = System.Drawing.Color.Transparent;
            this.DateTimeSeek_recharge.ForeColor = System.Drawing.SystemColors.ControlText;
            this.DateTimeSeek_recharge.Location = new System.Drawing.Point(4, 9);
            this.DateTimeSeek_recharge.Name = "DateTimeSeek_recharge";
            this.DateTimeSeek_recharge.Size = new System.Drawing.Size(299, 30);
            this.DateTimeSeek_recharge.TabIndex = 1;
            this.DateTimeSeek_recharge.u_CurrentEState = TaldaNia.LeasedLine.WinForm.Controls.SeekState.All;
            this.DateTimeSeek_recharge.u_NoDisplaySeekState.Add(TaldaNia.LeasedLine.WinForm.Controls.SeekState.All);
            this.DateTimeSeek_recharge.u_NoDisplaySeekState.Add(TaldaNia.LeasedLine.WinForm.Controls.SeekState.Custom);
            // 
            // btnPrint_recharge
            // 
            this.btnPrint_recharge.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.btnPrint_recharge.BackColor = System.Drawing.Color.FromArgb(214, 226, 237);
            this.btnPrint_recharge.Enabled = false;
            this.btnPrint_recharge.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(118, 149, 177);
            this.btnPrint_recharge.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(118, 149, 177);
            this.btnPrint_recharge.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(229, 237, 245);
            this.btnPrint_recharge.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPrint_recharge.Location = new System.Drawing.Point(501, 9);
            this.btnPrint_recharge.Name = "btnPrint_recharge";
            this.btnPrint_recharge.Size = new System.Drawing.Size(75, 23);
            this.btnPrint_recharge.TabIndex = 8;
            this.btnPrint_recharge.Text = "打印(&P)";
            this.btnPrint_recharge.UseVisualStyleBackColor = false;
            this.btnPrint_recharge.Visible = false;
            this.btnPrint_recharge.Click += new System.EventHandler(this.btnPrint_recharge_Click);
            // 
            // btnRefreshRecharge
            // 
            this.btnRefreshRecharge.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.btnRefreshRecharge.BackColor = System.Drawing.Color.FromArgb(214, 226, 237);
            this.btnRefreshRecharge.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(118, 149, 177);
            this.btnRefreshRecharge.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(118, 149, 177);
            this.btnRefreshRecharge.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(229, 237, 245);
            this.btnRefreshRecharge.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnRefreshRecharge.Location = new System.Drawing.Point(666, 11);
            this.btnRefreshRecharge.Name = "btnRefreshRecharge";
            this.btnRefreshRecharge.Size = new System.Drawing.Size(75, 23);
            this.btnRefreshRecharge.TabIndex = 6;
            this.btnRefreshRecharge.Text = "刷新(&R)";
            this.btnRefreshRecharge.UseVisualStyleBackColor = false;
            this.btnRefreshRecharge.Click += new System.EventHandler(this.btnRefreshRecharge_Click);
            // 
            // btnRechargeExport
            // 
            this.btnRechargeExport.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.btnRechargeExport.BackColor = System.Drawing.Color.FromArgb(214, 226, 237);
            this.btnRechargeExport.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(118, 149, 177);
            this.btnRechargeExport.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(118, 149, 177);
            this.btnRechargeExport.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(229, 237, 245);
            this.btnRechargeExport.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnRechargeExport.Location = new System.Drawing.Point(741, 11);
            this.btnRechargeExport.Name = "btnRechargeExport";
            this.btnRechargeExport.Size = new System.Drawing.Size(75, 23);
            this.btnRechargeExport.TabIndex = 7;
            this.btnRechargeExport.Text = "导出(&X)";
            this.btnRechargeExport.UseVisualStyleBackColor = false;
            this.btnRechargeExport.Click += new System.EventHandler(this.btnRechargeExport_Click);
            // 
            // btnCloseRecharge
            // 
            this.btnCloseRecharge.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.btnCloseRecharge.BackColor = System.Drawing.Color.FromArgb(214, 226, 237);
            this.btnCloseRecharge.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(118, 149, 177);
            this.btnCloseRecharge.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(118, 149, 177);
            this.btnCloseRecharge.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(229, 237, 245);
            this.btnCloseRecharge.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCloseRecharge.Location = new System.Drawing.Point(816, 11);
            this.btnCloseRecharge.Name = "btnCloseRecharge";
            this.btnCloseRecharge.Size = new System.Drawing.Size(75, 23);
            this.btnCloseRecharge.TabIndex = 9;
            this.btnCloseRecharge.Text = "关闭(&C)";
            this.btnCloseRecharge.UseVisualStyleBackColor = false;
            this.btnCloseRecharge.Click += new System.EventHandler(this.btnCloseRecharge_Click);
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.dgvAccountRechargingRecord);
            this.panel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel5.Location = new System.Drawing.Point(3, 3);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(893, 574);
            this.panel5.TabIndex = 79;
            // 
            // dgvAccountRechargingRecord
            // 
            this.dgvAccountRechargingRecord.AllowUserToAddRows = false;
            this.dgvAccountRechargingRecord.AllowUserToDeleteRows = false;
            this.dgvAccountRechargingRecord.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvAccountRechargingRecord.BackgroundColor = System.Drawing.Color.White;
            this.dgvAccountRechargingRecord.ColumHeaderForColor = System.Drawing.Color.Black;
            this.dgvAccountRechargingRecord.ColumnHeaderBackColor = System.Drawing.Color.FromArgb(207, 225, 233);
            this.dgvAccountRechargingRecord.ColumnHeaderFont = new System.Drawing.Font("宋体", 9F);
            this.dgvAccountRechargingRecord.ColumnHeadersHeight = 36;
            this.dgvAccountRechargingRecord.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvAccountRechargingRecord.GridColor = System.Drawing.Color.FromArgb(236, 233, 216);
            this.dgvAccountRechargingRecord.Location = new System.Drawing.Point(0, 0);
            this.dgvAccountRechargingRecord.MultiSelect = false;
            this.dgvAccountRechargingRecord.Name = "dgvAccountRechargingRecord";
            this.dgvAccountRechargingRecord.RowHeadersVisible = false;
            this.dgvAccountRechargingRecord.RowTemplate.Height = 23;
            this.dgvAccountRechargingRecord.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvAccountRechargingRecord.Size = new System.Drawing.Size(893, 524);
            this.dgvAccountRechargingRecord.TabIndex = 12;
            this.dgvAccountRechargingRecord.u_Amount = null;
            this.dgvAccountRechargingRecord.u_CheckboxHeadNames = null;
            this.dgvAccountRechargingRecord.u_CombinFont = new System.Drawing.Font("宋体", 9F);
            this.dgvAccountRechargingRecord.u_GridColumnsStyleList = null;
            this.dgvAccountRechargingRecord.u_LinkLabelHeadNames = null;
            this.dgvAccountRechargingRecord.u_SpanFont = new System.Drawing.Font("宋体", 12F);
            this.dgvAccountRechargingRecord.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dgvAccountRechargingRecord_CellFormatting);
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.panel4);
            this.tabPage2.Controls.Add(this.panel3);
            this.tabPage2.ImageKey = "消费记录.png";
            this.tabPage2.Location = new System.Drawing.Point(4, 25);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(899, 580);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "消费记录";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.DateTimeSeek_consume);
            this.panel4.Controls.Add(this.btnRefreshConsume);
            this.panel4.Controls.Add(this.btnConsumeExport);
            this.panel4.Controls.Add(this.btnPrint_consume);
            this.panel4.Controls.Add(this.btnCloseConsume);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel4.Location = new System.Drawing.Point(3, 534);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(893, 43);
            this.panel4.TabIndex = 0;
            // 
            // DateTimeSeek_consume
            // 
            this.DateTimeSeek_consume.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.DateTimeSeek_consume.BackColor = System.Drawing.Color.Transparent;
            this.DateTimeSeek_consume.ForeColor = System.Drawing.SystemColors.ControlText;
            this.DateTimeSeek_consume.Location = new System.Drawing.Point(4, 7);
            this.DateTimeSeek_consume.Name = "DateTimeSeek_consume";
            this.DateTimeSeek_consume.Size = new System.Drawing.Size(299, 30);
            this.DateTimeSeek_consume.TabIndex = 1;
            this.DateTimeSeek_consume.u_CurrentEState = TaldaNia.LeasedLine.WinForm.Controls.SeekState.All;
            this.DateTimeSeek_consume.u_NoDisplaySeekState.Add(TaldaNia.LeasedLine.WinForm.Controls.SeekState.All);
            this.DateTimeSeek_consume.u_NoDisplaySeekState.Add(TaldaNia.LeasedLine.WinForm.Controls.SeekState.Custom);
            // 
            // btnRefreshConsume
            // 
            this.btnRefreshConsume.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.btnRefreshConsume.BackColor = System.Drawing.Color.FromArgb(214, 226, 237);
            this.btnRefreshConsume.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(118, 149, 177);
            this.btnRefreshConsume.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(118, 149, 177);
            this.btnRefreshConsume.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(229, 237, 245);
            this.btnRefreshConsume.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnRefreshConsume.Location = new System.Drawing.Point(589, 8);
            this.btnRefreshConsume.Name = "btnRefreshConsume";
            this.btnRefreshConsume.Size = new System.Drawing.Size(75, 23);
            this.btnRefreshConsume.TabIndex = 6;
            this.btnRefreshConsume.Text = "刷新(&R)";
            this.btnRefreshConsume.UseVisualStyleBackColor = false;
            this.btnRefreshConsume.Click += new System.EventHandler(this.btnRefreshConsume_Click);
            // 
            // btnConsumeExport
            // 
            this.btnConsumeExport.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.btnConsumeExport.BackColor = System.Drawing.Color.FromArgb(214, 226, 237);
            this.btnConsumeExport.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(118, 149, 177);
            this.btnConsumeExport.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(118, 149, 177);
            this.btnConsumeExport.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(229, 237, 245);
            this.btnConsumeExport.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnConsumeExport.Location = new System.Drawing.Point(664, 8);
            this.btnConsumeExport.Name = "btnConsumeExport";
            this.btnConsumeExport.Size = new System.Drawing.Size(75, 23);
            this.btnConsumeExport.TabIndex = 7;
            this.btnConsumeExport.Text = "导出(&X)";
            this.btnConsumeExport.UseVisualStyleBackColor = false;
            this.btnConsumeExport.Click += new System.EventHandler(this.btnConsumeExport_Click);
            // 
            // btnPrint_consume
            // 
            this.btnPrint_consume.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.btnPrint_consume.BackColor = System.Drawing.Color.FromArgb(214, 226, 237);
            this.btnPrint_consume.Enabled = false;
            this.btnPrint_consume.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(118, 149, 177);
            this.btnPrint_consume.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(118, 149, 177);
            this.btnPrint_consume.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(229, 237, 245);
            this.btnPrint_consume.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPrint_consume.Location = new System.Drawing.Point(739, 8);
            this.btnPrint_consume.Name = "btnPrint_consume";
            this.btnPrint_consume.Size = new System.Drawing.Size(75, 23);
            this.btnPrint_consume.TabIndex = 8;
            this.btnPrint_consume.Text = "打印(&P)";
            this.btnPrint_consume.UseVisualStyleBackColor = false;
            this.btnPrint_consume.Click += new System.EventHandler(this.btnPrint_consume_Click);
            // 
            // btnCloseConsume
            // 
            this.btnCloseConsume.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.btnCloseConsume.BackColor = System.Drawing.Color.FromArgb(214, 226, 237);
            this.btnCloseConsume.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(118, 149, 177);
            this.btnCloseConsume.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(118, 149, 177);
            this.btnCloseConsume.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(229, 237, 245);
            this.btnCloseConsume.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCloseConsume.Location = new System.Drawing.Point(814, 8);
            this.btnCloseConsume.Name = "btnCloseConsume";
            this.btnCloseConsume.Size = new System.Drawing.Size(75, 23);
            this.btnCloseConsume.TabIndex = 9;
            this.btnCloseConsume.Text = "关闭(&C)";
            this.btnCloseConsume.UseVisualStyleBackColor = false;
            this.btnCloseConsume.Click += new System.EventHandler(this.btnCloseConsume_Click);
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.dgvConsumehistory);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel3.Location = new System.Drawing.Point(3, 3);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(893, 574);
            this.panel3.TabIndex = 84;
            // 
            // dgvConsumehistory
            // 
            this.dgvConsumehistory.AllowUserToAddRows = false;
            this.dgvConsumehistory.AllowUserToDeleteRows = false;
            this.dgvConsumehistory.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvConsumehistory.BackgroundColor = System.Drawing.Color.White;
            this.dgvConsumehistory.ColumHeaderForColor = System.Drawing.Color.Black;
            this.dgvConsumehistory.ColumnHeaderBackColor = System.Drawing.Color.FromArgb(207, 225, 233);
            this.dgvConsumehistory.ColumnHeaderFont = new System.Drawing.Font("宋体", 9F);
            this.dgvConsumehistory.ColumnHeadersHeight = 36;
            this.dgvConsumehistory.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvConsumehistory.GridColor = System.Drawing.Color.FromArgb(236, 233, 216);
            this.dgvConsumehistory.Location = new System.Drawing.Point(0, 0);
            this.dgvConsumehistory.MultiSelect = false;
            this.dgvConsumehistory.Name = "dgvConsumehistory";
            this.dgvConsumehistory.RowHeadersVisible = false;
            this.dgvConsumehistory.RowTemplate.Height = 23;
            this.dgvConsumehistory.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvConsumehistory.Size = new System.Drawing.Size(893, 525);
            this.dgvConsumehistory.TabIndex = 12;
            this.dgvConsumehistory.u_Amount = null;
            this.dgvConsumehistory.u_CheckboxHeadNames = null;
            this.dgvConsumehistory.u_CombinFont = new System.Drawing.Font("宋体", 9F);
            this.dgvConsumehistory.u_GridColumnsStyleList = null;
            this.dgvConsumehistory.u_LinkLabelHeadNames = null;
            this.dgvConsumehistory.u_SpanFont = new System.Drawing.Font("宋体", 12F);
            this.dgvConsumehistory.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dgvConsumehistory_CellFormatting);
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "消费记录.png");
            this.imageList1.Images.SetKeyName(1, "充值记录.png");
            // 
            // wdBFundAccount
            // 
            this.wdBFundAccount.Alpha = 150;
            this.wdBFundAccount.IsNesshadeLayer = true;
            this.wdBFundAccount.IsShowMessage = false;
            this.wdBFundAccount.MessageTip = null;
            this.wdBFundAccount.ShowControl = this;
            this.wdBFundAccount.WaitingDate = 0;
            this.wdBFundAccount.DoWork += new System.ComponentModel.DoWorkEventHandler(this.wdBFundAccount_DoWork);
            this.wdBFundAccount.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.wdBFundAccount_RunWorkerCompleted);
            // 
            // FrmFundAccount
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(907, 627);
            this.Controls.Add(this.panel2);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmFundAccount";
            this.Text = "资金账户";
            this.Load += new System.EventHandler(this.FrmFundAccount_Load);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.tabchange.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.panel6.ResumeLayout(false);
            this.panel5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvAccountRechargingRecord)).EndInit();
            this.tabPage2.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvConsumehistory)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.TabControl tabchange;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private TaldaNia.LeasedLine.WinForm.UIBase.ButtonX btnCloseRecharge;
        private TaldaNia.LeasedLine.WinForm.UIBase.ButtonX btnPrint_recharge;
        private TaldaNia.LeasedLine.WinForm.UIBase.ButtonX btnRechargeExport;
        private TaldaNia.LeasedLine.WinForm.UIBase.ButtonX btnRefreshRecharge;
        private TaldaNia.LeasedLine.WinForm.UIBase.ButtonX btnCloseConsume;
        private TaldaNia.LeasedLine.WinForm.UIBase.ButtonX btnPrint_consume;
        private TaldaNia.LeasedLine.WinForm.UIBase.ButtonX btnConsumeExport;
        private TaldaNia.LeasedLine.WinForm.UIBase.ButtonX btnRefreshConsume;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.Panel panel5;
        private TaldaNia.LeasedLine.WinForm.Controls.WD_DateTimeSeek DateTimeSeek_recharge;
        private TaldaNia.LeasedLine.WinForm.Controls.WD_DateTimeSeek DateTimeSeek_consume;
        private TaldaNia.LeasedLine.WinForm.UIBase.ButtonX btnImmediatelyFillingMoney;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private TaldaNia.LeasedLine.WinForm.Controls.UnderLineTextBox txtCurrentBalance;
        private TaldaNia.LeasedLine.WinForm.Controls.WD_DataGridView dgvAccountRechargingRecord;
        private TaldaNia.LeasedLine.WinForm.Controls.WDBackgroundWorker wdBFundAccount;
        private TaldaNia.LeasedLine.WinForm.Controls.WD_DataGridView dgvConsumehistory;
        private System.Windows.Forms.ImageList imageList1;
    }
}
