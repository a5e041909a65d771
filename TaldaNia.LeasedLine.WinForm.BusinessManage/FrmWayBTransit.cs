/*
 * Sends the shipment-start text messages for one consignment bill to up to three recipients: the
 * shipper, the receiver and the destination branch. On Load a background worker fetches the system
 * settings and writes the per-message fee into the note on each tab. The user ticks recipients and
 * types text, and a counter beside each box tracks its length. Send validates the input, packs the
 * ticked recipients into ShipmentArgs and disables the button. A second worker then re-checks the
 * bill, calls the service and hands back an integer code that the completed handler turns into a
 * message before enabling the button again.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using TaldaNia.LeasedLine.IBll;
using TaldaNia.LeasedLine.Ent;
using System.Windows.Forms;
using TaldaNia.LeasedLine.WinForm.UIBase;
using TaldaNia.LeasedLine.WinForm.Business;
using TaldaNia.LeasedLine.WinForm.Controls;



namespace TaldaNia.LeasedLine.WinForm.BusinessManage
{
    /// <summary>
    /// 起运短信发送
    /// </summary>
    public class FrmWayBTransit : FormBase
    {
        private IContainer components;
        private TabControl TabContext;
        private TabPage tabCommission;
        private Panel panel2;
        private Label lblMessage;
        private Label lblTyfTNumber;
        private Label lable7;
        private TextBox txtTNoteMatter_Tyf;
        private Label label9;
        private TabPage tabIncept;
        private Panel panel1;
        private Label lblShfSNumber;
        private Label label2;
        private TextBox txtSNoteMatter_Shf;
        private Label label1;
        private TabPage tabCome;
        private Panel panel3;
        private Label lblDdwdDNumber;
        private Label label11;
        private TextBox txtDNoteMatter_Ddwd;
        private Label label12;
        private Label label10;
        private CheckBox cboCommission;
        private CheckBox cboIncept;
        private CheckBox cboCome;
        private ButtonX btnSend;
        private ButtonX btnClose;
        private Label label4;
        private Label label5;
        /// <summary>
        /// Runs the send off the UI thread. Its DoWork reads ConsignBill4DEntity and conBillManage,
        /// and only its completed handler touches controls.
        /// </summary>
        private WDBackgroundWorker wdbwConsignmentBillSMS;
        /// <summary>
        /// Started once from Load to fetch the fee setting; it is not run again after that.
        /// </summary>
        private WDBackgroundWorker wdbwCheckConst;

        /// <summary>
        /// Both service proxies are created when the form is constructed, before Load runs.
        /// </summary>
        private IConsignmentBill conBillManage = TaldaNia.LeasedLine.WinForm.Business.WCFServiceProxies.Build<IConsignmentBill>();

        /// <summary>
        /// Used only by wdbwCheckConst_DoWork to read the fee setting.
        /// </summary>
        private ISystemSettingBll system = TaldaNia.LeasedLine.WinForm.Business.WCFServiceProxies.Build<ISystemSettingBll>();

        /// <summary>
        /// Supplies ShipperContactMobile, ReceiverContactMobile and parentBranchInfoID to
        /// btnSend_Click, and SN and ID to the send worker.
        /// </summary>
        private TaldaNia.LeasedLine.WinForm.Business.ConsignmentBillViewObject ConsignBill4DEntity { get; set; }

        /// <summary>
        /// Builds and wires the controls only; no bill is attached.
        /// </summary>
        public FrmWayBTransit()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Sending reads ConsignBill4DEntity, so the dialog must be built through this constructor.
        /// The parameterless one leaves it null.
        /// </summary>
        public FrmWayBTransit(TaldaNia.LeasedLine.WinForm.Business.ConsignmentBillViewObject consignBill4DEntity)
            : this()
        {
            ConsignBill4DEntity = consignBill4DEntity;
        }

        /// <summary>
        /// Disposes the designer component container along with the form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out three tabs with the same controls: a text box capped at 350 characters, a
        /// counter label and a fee note. It also hooks every event handler in this class, including
        /// Load, which starts the settings fetch.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FrmWayBTransit));
            this.txtDNoteMatter_Ddwd = new TextBox();
            this.txtSNoteMatter_Shf = new TextBox();
            this.txtTNoteMatter_Tyf = new TextBox();
            this.TabContext = new TabControl();
            this.tabCommission = new TabPage();
            this.lblMessage = new Label();
            this.panel2 = new Panel();
            this.lblTyfTNumber = new Label();
            this.lable7 = new Label();
            this.label9 = new Label();
            this.tabIncept = new TabPage();
            this.panel1 = new Panel();
            this.label4 = new Label();
            this.lblShfSNumber = new Label();
            this.label2 = new Label();
            this.label1 = new Label();
            this.tabCome = new TabPage();
            this.panel3 = new Panel();
            this.label5 = new Label();
            this.lblDdwdDNumber = new Label();
            this.label11 = new Label();
            this.label12 = new Label();
            this.label10 = new Label();
            this.cboCommission = new CheckBox();
            this.cboIncept = new CheckBox();
            this.cboCome = new CheckBox();
            this.btnSend = new ButtonX();
            this.btnClose = new ButtonX();
            this.wdbwConsignmentBillSMS = new WDBackgroundWorker();
            this.wdbwCheckConst = new WDBackgroundWorker();
            this.TabContext.SuspendLayout();
            this.tabCommission.SuspendLayout();
            this.tabIncept.SuspendLayout();
            this.panel1.SuspendLayout();
            this.tabCome.SuspendLayout();
            this.panel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // txtDNoteMatter_Ddwd
            // 
            this.txtDNoteMatter_Ddwd.Location = new Point(10, 22);
            this.txtDNoteMatter_Ddwd.MaxLength = 350;
            this.txtDNoteMatter_Ddwd.Multiline = true;
            this.txtDNoteMatter_Ddwd.Name = "txtDNoteMatter_Ddwd";
            this.txtDNoteMatter_Ddwd.ScrollBars = ScrollBars.Vertical;
            this.txtDNoteMatter_Ddwd.Size = new Size(396, 155);
            this.txtDNoteMatter_Ddwd.TabIndex = 14;
            this.txtDNoteMatter_Ddwd.TextChanged += new EventHandler(this.txtDNoteMatter_Ddwd_TextChanged);
            // 
            // txtSNoteMatter_Shf
            // 
            this.txtSNoteMatter_Shf.Location = new Point(10, 22);
            this.txtSNoteMatter_Shf.MaxLength = 350;
            this.txtSNoteMatter_Shf.Multiline = true;
            this.txtSNoteMatter_Shf.Name = "txtSNoteMatter_Shf";
            this.txtSNoteMatter_Shf.ScrollBars = ScrollBars.Vertical;
            this.txtSNoteMatter_Shf.Size = new Size(396, 154);
            this.txtSNoteMatter_Shf.TabIndex = 2;
            this.txtSNoteMatter_Shf.TextChanged += new EventHandler(this.txtSNoteMatter_Shf_TextChanged);
            // 
            // txtTNoteMatter_Tyf
            // 
            this.txtTNoteMatter_Tyf.Location = new Point(10, 22);
            this.txtTNoteMatter_Tyf.MaxLength = 350;
            this.txtTNoteMatter_Tyf.Multiline = true;
            this.txtTNoteMatter_Tyf.Name = "txtTNoteMatter_Tyf";
            this.txtTNoteMatter_Tyf.ScrollBars = ScrollBars.Vertical;
            this.txtTNoteMatter_Tyf.Size = new Size(396, 154);
            this.txtTNoteMatter_Tyf.TabIndex = 8;
            this.txtTNoteMatter_Tyf.TextChanged += new EventHandler(this.txtTNoteMatter_Tyf_TextChanged);
            // 
            // TabContext
            // 
            this.TabContext.Controls.Add(this.tabCommission);
            this.TabContext.Controls.Add(this.tabIncept);
            this.TabContext.Controls.Add(this.tabCome);
            this.TabContext.Location = new Point(0, 29);
            this.TabContext.Name = "TabContext";
            this.TabContext.SelectedIndex = 0;
            this.TabContext.Size = new Size(423, 233);
            this.TabContext.TabIndex = 4;
            // 
            // tabCommission
            // 
            this.tabCommission.Controls.Add(this.lblMessage);
            this.tabCommission.Controls.Add(this.panel2);
            this.tabCommission.Controls.Add(this.lblTyfTNumber);
            this.tabCommission.Controls.Add(this.lable7);
            this.tabCommission.Controls.Add(this.txtTNoteMatter_Tyf);
            this.tabCommission.Controls.Add(this.label9);
            this.tabCommission.Location = new Point(4, 21);
            this.tabCommission.Name = "tabCommission";
            this.tabCommission.Padding = new Padding(3);
            this.tabCommission.Size = new Size(415, 208);
            this.tabCommission.TabIndex = 0;
            this.tabCommission.Text = "托运方短信";
            this.tabCommission.UseVisualStyleBackColor = true;
            // 
            // lblMessage
            // 
            this.lblMessage.AutoSize = true;
            this.lblMessage.Location = new Point(13, 187);
            this.lblMessage.Name = "lblMessage";
            this.lblMessage.Size = new Size(389, 12);
            this.lblMessage.TabIndex = 1;
            this.lblMessage.Text = "说明：每条短信最长64个字，超过64个字则自动加一条。资费0.1元/条。";
            // 
            // panel2
            // 
            this.panel2.BorderStyle = BorderStyle.FixedSingle;
            this.panel2.Location = new Point(10, 182);
            this.panel2.Name = "panel2";
            this.panel2.Size = new Size(396, 21);
            this.panel2.TabIndex = 11;
            // 
            // lblTyfTNumber
            // 
            this.lblTyfTNumber.AutoSize = true;
            this.lblTyfTNumber.Location = new Point(346, 6);
            this.lblTyfTNumber.Name = "lblTyfTNumber";
            this.lblTyfTNumber.Size = new Size(47, 12);
            this.lblTyfTNumber.TabIndex = 10;
            this.lblTyfTNumber.Text = "0/350个";
            // 
            // lable7
            // 
            this.lable7.AutoSize = true;
            this.lable7.Location = new Point(304, 6);
            this.lable7.Name = "lable7";
            this.lable7.Size = new Size(41, 12);
            this.lable7.TabIndex = 9;
            this.lable7.Text = "字数：";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new Point(8, 6);
            this.label9.Name = "label9";
            this.label9.Size = new Size(65, 12);
            this.label9.TabIndex = 7;
            this.label9.Text = "短信内容：";
            // 
            // tabIncept
            // 
            this.tabIncept.Controls.Add(this.panel1);
            this.tabIncept.Controls.Add(this.lblShfSNumber);
            this.tabIncept.Controls.Add(this.label2);
            this.tabIncept.Controls.Add(this.txtSNoteMatter_Shf);
            this.tabIncept.Controls.Add(this.label1);
            this.tabIncept.Location = new Point(4, 21);
            this.tabIncept.Name = "tabIncept";
            this.tabIncept.Padding = new Padding(3);
            this.tabIncept.Size = new Size(415, 208);
            this.tabIncept.TabIndex = 1;
            this.tabIncept.Text = "收货方短信";
            this.tabIncept.UseVisualStyleBackColor = true;
            // 
            // panel1
            // 
            this.panel1.BorderStyle = BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.label4);
            this.panel1.Location = new Point(10, 182);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(396, 21);
            this.panel1.TabIndex = 5;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new Point(2, 3);
            this.label4.Name = "label4";
            this.label4.Size = new Size(389, 12);
            this.label4.TabIndex = 2;
            this.label4.Text = "说明：每条短信最长64个字，超过64个字则自动加一条。资费0.1元/条。";
            // 
            // lblShfSNumber
            // 
            this.lblShfSNumber.AutoSize = true;
            this.lblShfSNumber.Location = new Point(346, 6);
            this.lblShfSNumber.Name = "lblShfSNumber";
            this.lblShfSNumber.Size = new Size(47, 12);
            this.lblShfSNumber.TabIndex = 4;
            this.lblShfSNumber.Text = "0/350个";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new Point(304, 6);
            this.label2.Name = "label2";
            this.label2.Size = new Size(41, 12);
            this.label2.TabIndex = 3;
            this.label2.Text = "字数：";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new Point(8, 6);
            this.label1.Name = "label1";
            this.label1.Size = new Size(65, 12);
            this.label1.TabIndex = 1;
            this.label1.Text = "短信内容：";
            // 
            // tabCome
            // 
            this.tabCome.Controls.Add(this.panel3);
            this.tabCome.Controls.Add(this.lblDdwdDNumber);
            this.tabCome.Controls.Add(this.label11);
            this.tabCome.Controls.Add(this.txtDNoteMatter_Ddwd);
            this.tabCome.Controls.Add(this.label12);
            this.tabCome.Location = new Point(4, 21);
            this.tabCome.Name = "tabCome";
            this.tabCome.Size = new Size(415, 208);
            this.tabCome.TabIndex = 2;
            this.tabCome.Text = "到达网点短信";
            this.tabCome.UseVisualStyleBackColor = true;
            // 
            // panel3
            // 
            this.panel3.BorderStyle = BorderStyle.FixedSingle;
            this.panel3.Controls.Add(this.label5);
            this.panel3.Location = new Point(10, 182);
            this.panel3.Name = "panel3";
            this.panel3.Size = new Size(396, 21);
            this.panel3.TabIndex = 17;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new Point(2, 3);
            this.label5.Name = "label5";
            this.label5.Size = new Size(389, 12);
            this.label5.TabIndex = 2;
            this.label5.Text = "说明：每条短信最长64个字，超过64个字则自动加一条。资费0.1元/条。";
            // 
            // lblDdwdDNumber
            // 
            this.lblDdwdDNumber.AutoSize = true;
            this.lblDdwdDNumber.Location = new Point(347, 6);
            this.lblDdwdDNumber.Name = "lblDdwdDNumber";
            this.lblDdwdDNumber.Size = new Size(47, 12);
            this.lblDdwdDNumber.TabIndex = 16;
            this.lblDdwdDNumber.Text = "0/350个";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new Point(304, 6);
            this.label11.Name = "label11";
            this.label11.Size = new Size(41, 12);
            this.label11.TabIndex = 15;
            this.label11.Text = "字数：";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new Point(8, 6);
            this.label12.Name = "label12";
            this.label12.Size = new Size(65, 12);
            this.label12.TabIndex = 13;
            this.label12.Text = "短信内容：";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new Point(4, 9);
            this.label10.Name = "label10";
            this.label10.Size = new Size(77, 12);
            this.label10.TabIndex = 5;
            this.label10.Text = "短信接收方：";
            // 
            // cboCommission
            // 
            this.cboCommission.AutoSize = true;
            this.cboCommission.Location = new Point(87, 8);
            this.cboCommission.Name = "cboCommission";
            this.cboCommission.Size = new Size(60, 16);
            this.cboCommission.TabIndex = 6;
            this.cboCommission.Text = "托运方";
            this.cboCommission.UseVisualStyleBackColor = true;
            // 
            // cboIncept
            // 
            this.cboIncept.AutoSize = true;
            this.cboIncept.Location = new Point(180, 8);
            this.cboIncept.Name = "cboIncept";
            this.cboIncept.Size = new Size(60, 16);
            this.cboIncept.TabIndex = 7;
            this.cboIncept.Text = "收货方";
            this.cboIncept.UseVisualStyleBackColor = true;
            // 
            // cboCome
            // 
            this.cboCome.AutoSize = true;
            this.cboCome.Location = new Point(271, 8);
            this.cboCome.Name = "cboCome";
            this.cboCome.Size = new Size(72, 16);
            this.cboCome.TabIndex = 8;
            this.cboCome.Text = "到达网点";
            this.cboCome.UseVisualStyleBackColor = true;
            // 
            // btnSend
            // 
            this.btnSend.BackColor = Color.FromArgb(214, 226, 237);
            this.btnSend.FlatAppearance.BorderColor = Color.FromArgb(118, 149, 177);
            this.btnSend.FlatAppearance.MouseDownBackColor = Color.FromArgb(118, 149, 177);
            this.btnSend.FlatAppearance.MouseOverBackColor = Color.FromArgb(229, 237, 245);
            this.btnSend.FlatStyle = FlatStyle.Flat;
            this.btnSend.Location = new Point(107, 276);
            this.btnSend.Name = "btnSend";
            this.btnSend.Size = new Size(75, 23);
            this.btnSend.TabIndex = 9;
            this.btnSend.Text = "发送(&S)";
            this.btnSend.UseVisualStyleBackColor = false;
            this.btnSend.Click += new EventHandler(this.btnSend_Click);
            // 
            // btnClose
            // 
            this.btnClose.BackColor = Color.FromArgb(214, 226, 237);
            this.btnClose.FlatAppearance.BorderColor = Color.FromArgb(118, 149, 177);
            this.btnClose.FlatAppearance.MouseDownBackColor = Color.FromArgb(118, 149, 177);
            this.btnClose.FlatAppearance.MouseOverBackColor = Color.FromArgb(229, 237, 245);
            this.btnClose.FlatStyle = FlatStyle.Flat;
            this.btnClose.Location = new Point(239, 276);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new Size(75, 23);
            this.btnClose.TabIndex = 10;
            this.btnClose.Text = "关闭(&C)";
            this.btnClose.UseVisualStyleBackColor = false;
            this.btnClose.Click += new EventHandler(this.btnClose_Click);
            // 
            // wdbwConsignmentBillSMS
            // 
            this.wdbwConsignmentBillSMS.Alpha = 150;
            this.wdbwConsignmentBillSMS.IsNesshadeLayer = false;
            this.wdbwConsignmentBillSMS.IsShowMessage = true;
            this.wdbwConsignmentBillSMS.MessageTip = null;
            this.wdbwConsignmentBillSMS.ShowControl = this;
            this.wdbwConsignmentBillSMS.WaitingDate = 0;
            this.wdbwConsignmentBillSMS.DoWork += new DoWorkEventHandler(this.wdbwConsignmentBillSMS_DoWork);
            this.wdbwConsignmentBillSMS.RunWorkerCompleted += new RunWorkerCompletedEventHandler(this.wdbwConsignmentBillSMS_RunWorkerCompleted);
            // 
            // wdbwCheckConst
            // 
            this.wdbwCheckConst.Alpha = 150;
            this.wdbwCheckConst.IsNesshadeLayer = false;
            this.wdbwCheckConst.IsShowMessage = true;
            this.wdbwCheckConst.MessageTip = null;
            this.wdbwCheckConst.ShowControl = this;
            this.wdbwCheckConst.WaitingDate = 0;
            this.wdbwCheckConst.DoWork += new DoWorkEventHandler(this.wdbwCheckConst_DoWork);
            this.wdbwCheckConst.RunWorkerCompleted += new RunWorkerCompletedEventHandler(this.wdbwCheckConst_RunWorkerCompleted);
            // 
            // FrmWayBTransit
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(421, 310);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnSend);
            this.Controls.Add(this.cboCome);
            this.Controls.Add(this.cboIncept);
            this.Controls.Add(this.cboCommission);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.TabContext);
            this.Icon = (Icon)resources.GetObject("$this.Icon");
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmWayBTransit";
            this.Text = "起运短信发送";
            this.Load += new EventHandler(this.FrmWayBTransit_Load);
            this.TabContext.ResumeLayout(false);
            this.tabCommission.ResumeLayout(false);
            this.tabCommission.PerformLayout();
            this.tabIncept.ResumeLayout(false);
            this.tabIncept.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.tabCome.ResumeLayout(false);
            this.tabCome.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #region ===发送 / 关闭===

        /// <summary>
        /// Runs on the UI thread. It gathers everything the worker needs into ShipmentArgs here, so
        /// DoWork never reads checkboxes or text boxes from its own thread.
        /// </summary>
        private void btnSend_Click(object sender, EventArgs e)
        {
            // Validation shows its own messages, so a failed check just returns with the button
            // still enabled.
            if (!ValidateInput())
            {
                return;
            }

            // Each recipient keeps empty values unless its box is ticked.
            string commissionMobile = string.Empty;
            string commissionContext = string.Empty;
            if (cboCommission.Checked)   //托运方
            {
                commissionMobile = ConsignBill4DEntity.ShipperContactMobile;
                commissionContext = txtTNoteMatter_Tyf.Text.Trim();
            }

            string inceptMobile = string.Empty;
            string inceptContext = string.Empty;
            if (cboIncept.Checked)       //收货方
            {
                inceptMobile = ConsignBill4DEntity.ReceiverContactMobile;
                inceptContext = txtSNoteMatter_Shf.Text.Trim();
            }

            Guid reachBranchInfoGuid = Guid.Empty;
            string reachBranchInfoContext = string.Empty;
            if (cboCome.Checked)         //到达网点
            {
                // The destination branch is addressed by parentBranchInfoID, not by a mobile
                // number.
                reachBranchInfoGuid = ConsignBill4DEntity.parentBranchInfoID;
                reachBranchInfoContext = txtDNoteMatter_Ddwd.Text.Trim();
            }

            ShipmentArgs args = new ShipmentArgs
            {
                reachBranchInfoGuid = reachBranchInfoGuid,
                reachBranchInfoContext = reachBranchInfoContext,
                commissionContext = commissionContext,
                commissionMobile = commissionMobile,
                inceptContext = inceptContext,
                inceptMobile = inceptMobile
            };

            // Disabled until the completed handler sets it back, so a second click cannot start
            // another send while one is running.
            btnSend.Enabled = false;

            // If a send is still running, nothing new is started and only the busy message is
            // shown.
            if (!wdbwConsignmentBillSMS.IsBusy)
            {
                wdbwConsignmentBillSMS.RunWorkerAsync(args);
            }
            else
            {
                MessageLanguage.ShowWorkerIsBusy();
            }
        }

        /// <summary>
        /// Runs on the worker thread, so it uses only the argument object, the bill entity and the
        /// service proxy.
        /// </summary>
        private void wdbwConsignmentBillSMS_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                // The argument is always the ShipmentArgs built in btnSend_Click.
                ShipmentArgs args = (ShipmentArgs)e.Argument;
                // The bill's delete state is re-read by SN before sending. A bill voided after
                // this dialog opened then gets -6 instead of a send.
                ConsignmentBillState state = this.conBillManage.GetConsignmentBillStateBySN(AppContext.User.CorporationID, ConsignBill4DEntity.SN);
                if (state.DelFlag == DelFlags.Deleted)
                {
                    e.Result = -6;
                    return;
                }
                // Recipients that were not ticked arrive as empty strings and Guid.Empty, as set
                // in btnSend_Click.
                e.Result = this.conBillManage.SendShipment(args.commissionContext, args.inceptContext, args.reachBranchInfoGuid,args.reachBranchInfoContext, ConsignBill4DEntity.ID);
            }
            catch (Exception)
            {
                // Any failure becomes null, which the completed handler reads as 0.
                e.Result = null;
            }
        }

        /// <summary>
        /// Runs back on the UI thread, so it can show message boxes and re-enable btnSend.
        /// </summary>
        private void wdbwConsignmentBillSMS_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Cancelled)
            {
                MessageLanguage.ShowNetworkError();
                return;
            }

            // A null result (the catch in DoWork) converts to 0, so any exception during the send
            // shows the "出现异常" box. The code -6 comes from the deleted-bill check in DoWork. Any
            // other value falls to default, which shows nothing but still re-enables the send
            // button.
            int result = Convert.ToInt32(e.Result);
            // Codes 1 and -1 to -5 come from SendShipment, -6 from the deleted-bill check and 0
            // from a caught exception. For example, a receiver with no mobile number gives -4 and
            // shows only the receiver error; the button is then enabled for another try.
            switch (result)
            {
                case 1:
                    MessageBox.Show("已发送!", "提示信息", MessageBoxButtons.OK);
                    break;
                case 0:
                    MessageBox.Show("出现异常!", "错误信息", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    break;
                case -1:
                    MessageBox.Show("发送失败!", "错误信息", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    break;
                case -2:
                    MessageBox.Show("发送失败!余额不足!", "错误信息", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    break;
                case -3:
                    MessageBox.Show("托运方手机号码为空或不存在，无法发送!", "错误信息", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    break;
                case -4:
                    MessageBox.Show("收货方手机号码为空或不存在，无法发送!", "错误信息", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    break;
                case -5:
                    MessageBox.Show("到达网点手机号码为空或不存在!", "错误信息", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    break;
                case -6:
                    MessageBox.Show("托运单已经被作废或已不存在!", "错误信息", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    break;
                default:
                    break;
            }

            // Reached for every non-cancelled result, including unknown codes, so the dialog can
            // be used again after any failure.
            btnSend.Enabled = true;

        }

        /// <summary>
        /// 关闭窗体
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnClose_Click(object sender, EventArgs e)
        {
            // Closes the dialog; a send already running is not waited for here.
            this.Close();
        }

        #endregion ===发送 / 关闭===

        #region ===文本内容改变统计字数===

        /// <summary>
        /// Counts trimmed text, so "  ab " shows "2/350个". The 350 matches each text box's
        /// MaxLength, but MaxLength also counts the spaces that are trimmed here.
        /// </summary>
        private string txtNoteMatter_TextChanged(object sender, EventArgs e)
        {
            // Only the three note text boxes are wired to the handlers that call this, so the cast
            // always finds a TextBox.
            TextBox txt = sender as TextBox;
            return string.Format("{0}/350个", txt.Text.Trim().Length);
        }

        private void txtTNoteMatter_Tyf_TextChanged(object sender, EventArgs e)
        {
            // Each box updates only its own tab's counter, so the three counts stay independent.
            lblTyfTNumber.Text = this.txtNoteMatter_TextChanged(sender, e);
        }

        private void txtSNoteMatter_Shf_TextChanged(object sender, EventArgs e)
        {
            lblShfSNumber.Text = this.txtNoteMatter_TextChanged(sender, e);
        }

        private void txtDNoteMatter_Ddwd_TextChanged(object sender, EventArgs e)
        {
            lblDdwdDNumber.Text = this.txtNoteMatter_TextChanged(sender, e);
        }

        #endregion

        /// <summary>
        /// Every check runs, without stopping at the first failure. Each failure shows its own box,
        /// and the last failing recipient's tab is left selected. Returns false when no recipient
        /// is ticked, even if text was typed.
        /// </summary>
        private bool ValidateInput()
        {
            // Starts true and only ever flips to false, so one failure anywhere blocks the send.
            bool flag = true;
            bool hasCommission = cboCommission.Checked;
            bool hasIncept = cboIncept.Checked;
            bool hasCome = cboCome.Checked;

            // Trimming means text made only of spaces counts as empty and fails the check.
            if (hasCommission && string.IsNullOrEmpty(txtTNoteMatter_Tyf.Text.Trim()))
            {
                MessageBox.Show("请输入托运方短信内容!", "错误信息", MessageBoxButtons.OK, MessageBoxIcon.Error);
                TabContext.SelectedTab = tabCommission;
                flag = false;
            }

            if (hasIncept && string.IsNullOrEmpty(txtSNoteMatter_Shf.Text.Trim()))
            {
                MessageBox.Show("请输入收货方短信内容!", "错误信息", MessageBoxButtons.OK, MessageBoxIcon.Error);
                TabContext.SelectedTab = tabIncept;
                flag = false;
            }

            if (hasCome && string.IsNullOrEmpty(txtDNoteMatter_Ddwd.Text.Trim()))
            {
                MessageBox.Show("请输入到达网点短信内容!", "错误信息", MessageBoxButtons.OK, MessageBoxIcon.Error);
                TabContext.SelectedTab = tabCome;
                flag = false;
            }

            // Checked last, so its message follows any content errors. It does not change the
            // selected tab.
            if (!hasCommission && !hasIncept && !hasCome)
            {
                MessageBox.Show("请选择短信接收方!", "错误信息", MessageBoxButtons.OK, MessageBoxIcon.Error);
                flag = false;
            }
            return flag;
        }

        /// <summary>
        /// Loads the fee setting in the background so the form opens without waiting for the
        /// service.
        /// </summary>
        private void FrmWayBTransit_Load(object sender, EventArgs e)
        {
            // The worker is idle at Load in normal use; the busy branch only shows a message.
            if (!wdbwCheckConst.IsBusy)
            {
                wdbwCheckConst.RunWorkerAsync();
            }
            else
            {
                MessageLanguage.ShowWorkerIsBusy();
            }
        }

        /// <summary>
        /// Runs on the worker thread and only fetches the system settings. The completed handler
        /// formats the per-message fee from them.
        /// </summary>
        private void wdbwCheckConst_DoWork(object sender, DoWorkEventArgs e)
        {
            // An exception thrown here is not caught; BackgroundWorker passes it to the completed
            // handler as e.Error.
            e.Result = system.GetSystemSetting();
        }

        private void wdbwCheckConst_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Error is checked before Result is read, because reading Result on a worker that
            // failed throws again.
            if (e.Cancelled || e.Error != null)
            {
                MessageLanguage.ShowNetworkError();
                return;
            }
            // A service that returns no settings object leaves the design-time fee text in place.
            if (e.Result == null)
            {
                MessageBox.Show("系统参数配置异常!", "错误信息", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // Uses the same note wording as the designer labels, with only the fee replaced.
            SystemSetting setting = e.Result as SystemSetting;
            // Puts the configured fee into the note on all three tabs, replacing the fixed "0.1"
            // text set at design time. "f1" shows one decimal place, so a fee of 0.1 reads
            // "资费0.1元/条".
            string context = string.Format("说明：每条短信最长64个字，超过64个字则自动加一条。资费{0}元/条。", setting.SMScharges.ToString("f1"));
            lblMessage.Text = context;
            label4.Text = context;
            label5.Text = context;
        }
    }
}
