/*
 * Shows and edits the destination-branch details of one consignment bill inside an embedded HTML
 * page, and sends write-off, transport-confirmation, arrival-confirmation and fee-save requests to
 * service proxies. After the page loads, the control wraps the DOM in HtmlEndInfo, wires the page
 * buttons, and starts a background load that fills the shared mm_ fields; the completion handler
 * then calls IniData to paint values and set enabled states. Each action runs on its own
 * WDBackgroundWorker: DoWork calls a service and returns an integer code, and RunWorkerCompleted
 * turns that code into a message. Successful write-offs and saves reload everything through
 * BindData. The HTML button captions, such as "确认核销" versus "反核销", act as the record of current
 * state that the click handlers read back.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using TaldaNia.LeasedLine.IBll;
using TaldaNia.LeasedLine.Ent;
using TaldaNia.LeasedLine.WinForm.Business;
using TaldaNia.LeasedLine.WinForm.Controls;
using TaldaNia.LeasedLine.WinForm.Controls.Validation;
using TaldaNia.LeasedLine.WinForm.Controls.Validation.Validators;
using TaldaNia.LeasedLine.Common;
using TaldaNia.LeasedLine.WinForm.BusinessManage.Waybill.WatbillChild;

namespace TaldaNia.LeasedLine.WinForm.BusinessManage
{
    public partial class EndInfo_Backup : UserControl
    {
        /// <summary>
        /// Signature for OnClose; the control only raises it and leaves closing to the host.
        /// </summary>
        public delegate void CloseEventHander(object sender, EventArgs e);
        /// <summary>
        /// Raised by btnClose_Click with this control as sender, and only when a handler is
        /// attached.
        /// </summary>
        public event CloseEventHander OnClose;

        /// <summary>
        /// Latest date returned for the bill's stowage bills; IniData copies it to lblComeTime only
        /// when it is non-null, so a null result leaves the label's earlier text in place.
        /// </summary>
        DateTime? mm_stowBillMaxDate = null;

        /// <summary>
        /// Typed wrapper over the loaded HTML document. It is null until
        /// webEndInfo_DocumentCompleted runs, so every method that touches page elements needs the
        /// page to have finished loading first.
        /// </summary>
        HtmlEndInfo htmlEndInfo;
        /// <summary>
        /// Serial number of the bill to show. It is set by the constructor or by a lookup and read
        /// by worker 1 on a background thread.
        /// </summary>
        string _consignmentSN;
        /// <summary>
        /// Charge-off record for the store fee. Worker 1 replaces a null result with an empty
        /// instance, so IniData and btnAnnul_Click can read StoreFee without a null check once a
        /// load has finished.
        /// </summary>
        ConsignmentBillsChargeOff mm_off;
        /// <summary>
        /// Bill currently shown; null before the first load or when the serial number is not found.
        /// Nearly every handler reads it, and worker 1 writes it from a background thread.
        /// </summary>
        ConsignmentBill4D mm_consignmengBill4D;
        /// <summary>
        /// Start branch followed by the end branches of arrived stowage bills, with no duplicates,
        /// built by GetPathBranchInfo.
        /// </summary>
        List<BranchInfo> mm_BaranchInfos;
        /// <summary>
        /// Permission to confirm a write-off; IniData disables any "确认核销" button when it is false.
        /// </summary>
        bool mm_tabWayBillCancelAfterVerificationVerification;
        /// <summary>
        /// Permission to reverse a write-off; IniData disables any "反核销" button when it is false.
        /// </summary>
        bool mm_tabWayBillCancelAfterVerificationAntiverification;
        /// <summary>
        /// Edit permission; when it is false, IniData turns off edit/save, the arrival confirmation
        /// and both transport buttons after every other enabling step.
        /// </summary>
        bool mm_FrmWaybillListbtnEdit;//托运单修改
        /// <summary>
        /// Last stowage bill that has arrived. When it is null, the bill's start branch is used as
        /// the acting branch in the write-off, save, charge-off lookup and password dialog.
        /// </summary>
        StowageBill mm_LastArratstowageBill;//到达托运单最后一条到达记录
        public bool SaveChaged;
        public bool BackIsNeedRefurbish;
        /// <summary>
        /// Designer constructor; with no serial number, DocumentCompleted disables the whole
        /// control.
        /// </summary>
        public EndInfo_Backup()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Stores the serial number; loading waits until the HTML page raises DocumentCompleted.
        /// </summary>
        public EndInfo_Backup(string consignmentSN)
        {
            InitializeComponent();
            _consignmentSN = consignmentSN;
        }
    

        private void EndInfo_Backup_Load(object sender, EventArgs e)
        {
            // Navigates to the local page in the application's Html folder. Element wiring and
            // data loading happen later in webEndInfo_DocumentCompleted.
            this.webEndInfo.Url = new Uri(AppDomain.CurrentDomain.BaseDirectory + @"Html/PurposeLateEntryNode.html", UriKind.Absolute);
            // The three permission flags read here are consumed by IniData, which runs only after
            // the background load finishes.
            ICheckPermissions chkm = new CheckPermissions();
            mm_tabWayBillCancelAfterVerificationVerification = chkm.ValidatePermissionMenun(PermissionType.tabWayBillCancelAfterVerificationVerification);
            mm_tabWayBillCancelAfterVerificationAntiverification = chkm.ValidatePermissionMenun(PermissionType.tabWayBillCancelAfterVerificationAntiverification);
            mm_FrmWaybillListbtnEdit = chkm.ValidatePermissionMenun(PermissionType.FrmWaybillListbtnEdit);
            lblCompany.Text = AppContext.User.CorporationName + "托运单目的网点信息";
        }

        private void webEndInfo_DocumentCompleted(object sender, WebBrowserDocumentCompletedEventArgs e)
        {
            // With no serial number there is nothing to load, so the whole control, buttons
            // included, is disabled; the handler stays subscribed on this path.
            if (string.IsNullOrWhiteSpace(_consignmentSN))
            {
                this.Enabled = false;
                return;
            }
            // Every page element used later is reached through this wrapper, so it must be created
            // before any handler or IniData runs.
            htmlEndInfo = new HtmlEndInfo(webEndInfo.Document);
            // The five fee write-off buttons share one handler, which tells them apart by element
            // Id; those Ids must match the case labels in btVerification_Click and in
            // wdBackgroundWorker2_DoWork.
            htmlEndInfo.btCashOutDeliveryTime.Click += new HtmlElementEventHandler(btVerification_Click);
            htmlEndInfo.tdDeliveryReceiptTime.Click += new HtmlElementEventHandler(btVerification_Click);
            htmlEndInfo.tdReachFeeTime.Click += new HtmlElementEventHandler(btVerification_Click);
            htmlEndInfo.tdCareOfChargesInTime.Click += new HtmlElementEventHandler(btVerification_Click);
            htmlEndInfo.tdStoreFeeTime.Click += new HtmlElementEventHandler(btVerification_Click);

            // Both transport buttons go through worker 3, so only one transport request can be in
            // flight at a time.
            htmlEndInfo.tdTransportReTime.Click += new HtmlElementEventHandler(tdTransportReTime_Click);
            htmlEndInfo.tdTransportTakeTime.Click += new HtmlElementEventHandler(tdTransportTakeTime_Click);

            htmlEndInfo.tdVeryEnter.Click += new HtmlElementEventHandler(tdVeryEnter_Click);
            // Starts the background load; IniData fills the page when it completes.
            BindData();
            // Unsubscribing keeps a later navigation from wiring the page handlers a second time,
            // which would send each click twice. BindData also removes this handler, and removing
            // it again does nothing.
            webEndInfo.DocumentCompleted -= webEndInfo_DocumentCompleted;
        }

        /// <summary>
        /// Requests arrival confirmation for the bill. Unlike the other actions, a click while
        /// worker 6 is busy is dropped with no message.
        /// </summary>
        void tdVeryEnter_Click(object sender, HtmlElementEventArgs e)
        {
            if (!wdBackgroundWorker6.IsBusy)
            {
                this.wdBackgroundWorker6.RunWorkerAsync();
            }
        }

        /// <summary>
        /// Builds the list of branches the bill has reached: the start branch first, then the end
        /// branch of each arrived stowage bill, in service order, skipping IDs already present. For
        /// example, start A with A→B arrived, B→A arrived and B→C not yet arrived gives [A, B].
        /// BranchInfoIDStart.Value throws if the start branch is null, and a null bill throws as
        /// well; in worker 1 either one turns into Result 0.
        /// </summary>
        private List<BranchInfo> GetPathBranchInfo(ConsignmentBill4D bill4d)
        {
            List<BranchInfo> branchInfos = new List<BranchInfo>();
            BranchInfo branchInfo = new BranchInfo();
            branchInfo.ID = bill4d.BranchInfoIDStart.Value;
            branchInfo.Name = bill4d.BranchInfoNameStart;
            branchInfos.Add(branchInfo);
            IConsignmentBillsChargeOffBll consignmentBillsChargeOffBLL = WCFServiceProxies.Build<IConsignmentBillsChargeOffBll>();
            List<ConsignmentBillPathBranh> ConsignmentBillPathBranhs = consignmentBillsChargeOffBLL.GetPathBranhs(bill4d.SN, bill4d.CorporationID);
            bool IsHaveBranch;
            if (ConsignmentBillPathBranhs != null)
            {
                foreach (ConsignmentBillPathBranh cb in ConsignmentBillPathBranhs)
                {
                    // Stowage bills still in transit are left out, so a branch is added only after
                    // goods have actually reached it.
                    if (cb.StowageBill.ArriveTime != null)
                    {
                        IsHaveBranch = true;
                        // Linear duplicate check by ID; the list holds one entry per distinct
                        // branch.
                        for (int i = 0; i < branchInfos.Count; i++)
                        {
                            if (branchInfos[i].ID.Equals(cb.StowageBill.EndBranchID))
                            {
                                IsHaveBranch = false;
                                break;
                            }
                        }
                        if (IsHaveBranch)
                        {
                            BranchInfo branchInfo1 = new BranchInfo();
                            branchInfo1.ID = cb.StowageBill.EndBranchID;
                            branchInfo1.Name = cb.StowageBill.EndBranchName;
                            branchInfos.Add(branchInfo1);
                        }
                    }
                }
            }
            return branchInfos;
        }

        #region 通用核销方法
        /// <summary>
        /// Arrival-at-station confirmation for transport. The caption "确认" sends IsConfig true
        /// (confirm); any other caption, normally "取消确认", sends false (cancel). The flag string
        /// tells worker 3 which service method to call.
        /// </summary>
        void tdTransportReTime_Click(object sender, HtmlElementEventArgs e)
        {
            if (wdBackgroundWorker3.IsBusy)
            {
                MessageLanguage.ShowWorkerIsBusy();
                return;
            }
            // The caption is the state set by IniData or by the last worker 3 completion, so the
            // request always flips the current state.
            if (HtmlHelp.getValue(htmlEndInfo.tdTransportReTime, "value") == "确认")
            {
                wdBackgroundWorker3.RunWorkerAsync(new ConsignmengBill4DAndBool() { cbill4D = mm_consignmengBill4D, IsConfig = true, flag = "运输单到站确认" });
            }
            else
            {
                wdBackgroundWorker3.RunWorkerAsync(new ConsignmengBill4DAndBool() { cbill4D = mm_consignmengBill4D, IsConfig = false, flag = "运输单到站确认" });
            }
        }

        /// <summary>
        /// Same as the arrival confirmation but for transport return; it shares worker 3 and tells
        /// the service apart by the flag "运输单返回确认".
        /// </summary>
        void tdTransportTakeTime_Click(object sender, HtmlElementEventArgs e)
        {
            if (wdBackgroundWorker3.IsBusy)
            {
                MessageLanguage.ShowWorkerIsBusy();
                return;
            }
            if (HtmlHelp.getValue(htmlEndInfo.tdTransportTakeTime, "value") == "确认")
            {
                wdBackgroundWorker3.RunWorkerAsync(new ConsignmengBill4DAndBool() { cbill4D = mm_consignmengBill4D, IsConfig = true, flag = "运输单返回确认" });
            }
            else
            {
                wdBackgroundWorker3.RunWorkerAsync(new ConsignmengBill4DAndBool() { cbill4D = mm_consignmengBill4D, IsConfig = false, flag = "运输单返回确认" });
            }

        }

        /// <summary>
        /// Checks the fee for the clicked write-off button, builds a VerificationCondition, and
        /// passes it to worker 2. A click before the bill has loaded does nothing. The caption
        /// decides the direction: "确认核销" confirms, anything else reverses.
        /// </summary>
        private void btVerification_Click(object sender, HtmlElementEventArgs e)
        {
            if (mm_consignmengBill4D == null)
            {
                return;
            }
            decimal CashFee = 0;
            var eh = sender as HtmlElement;

            // Element Id picks the fee source. The three editable fees come from page inputs; the
            // delivery payment and care-of charges come from the loaded bill, so edits on the page
            // do not affect those two.
            switch (eh.Id)
            {
                case "btCashOutDeliveryTime":
                    string CashOutDeliveryFee = HtmlHelp.getValue(htmlEndInfo.txtCashOutDeliveryFee, "value");
                    // An empty input is treated as 0 and written back to the page; the
                    // positive-amount check below then rejects it.
                    if (string.IsNullOrEmpty(CashOutDeliveryFee))
                    {
                        CashOutDeliveryFee = "0";
                        HtmlHelp.setValue(htmlEndInfo.txtCashOutDeliveryFee, "0", "value");
                    }
                    // Accepts 0 to 999999999999. decimal.Parse runs only after IsNumeric passes,
                    // because || stops at the first true term.
                    if (!CashOutDeliveryFee.IsNumeric() || decimal.Parse(CashOutDeliveryFee) < 0 || decimal.Parse(CashOutDeliveryFee) > 999999999999)
                    {
                        MessageBox.Show("现付派送费为大于等于0的合法整数", "提示");
                        return;
                    }
                    CashFee = decimal.Parse(CashOutDeliveryFee);
                    break;
                case "tdDeliveryReceiptTime":
                    string DeliveryReceiptFee = HtmlHelp.getValue(htmlEndInfo.txtDeliveryReceiptFee, "value");
                    if (string.IsNullOrEmpty(DeliveryReceiptFee))
                    {
                        DeliveryReceiptFee = "0";
                        HtmlHelp.setValue(htmlEndInfo.txtDeliveryReceiptFee, "0", "value");
                    }
                    if (!DeliveryReceiptFee.IsNumeric() || decimal.Parse(DeliveryReceiptFee) < 0 || decimal.Parse(DeliveryReceiptFee) > 999999999999)
                    {
                        MessageBox.Show("回付派送费为大于等于0的合法整数", "提示");
                        return;
                    }
                    CashFee = decimal.Parse(DeliveryReceiptFee);
                    break;
                case "tdReachFeeTime":
                    CashFee = mm_consignmengBill4D.DeliveryPayment;
                    break;
                case "tdCareOfChargesInTime":
                    CashFee = mm_consignmengBill4D.CareOfCharges;
                    break;
                case "tdStoreFeeTime":
                    string Storefee = HtmlHelp.getValue(htmlEndInfo.txtStoreFee, "value"); ;
                    if (string.IsNullOrEmpty(Storefee))
                    {
                        Storefee = "0";
                        HtmlHelp.setValue(htmlEndInfo.txtStoreFee, "0", "value");
                    }
                    if (!Storefee.IsNumeric() || decimal.Parse(Storefee) < 0 || decimal.Parse(Storefee) > 999999999999)
                    {
                        MessageBox.Show("进仓费用为大于等于0的合法整数", "提示");
                        return;
                    }
                    CashFee = decimal.Parse(Storefee);
                    break;
            }

            // A zero amount cannot be written off in either direction. For example, an empty
            // store-fee box becomes "0", passes the range check, and stops here.
            if (CashFee <= 0)
            {
                MessageBox.Show("核销金额不大于0，无法核销", "提示");
                return;
            }

            IConsignmentBillsChargeOffBll consignmentBillsChargeOffBll = WCFServiceProxies.Build<IConsignmentBillsChargeOffBll>();
            VerificationCondition verificationCondition = new VerificationCondition();
            verificationCondition.SN = mm_consignmengBill4D.SN;
            // The acting branch is the end branch of the last arrival, or the start branch if
            // nothing has arrived. The same rule is used in worker 1, worker 4 and
            // btnPutInPass_Click, so all of them agree on which branch owns the fees.
            verificationCondition.BranchInfoID = mm_LastArratstowageBill == null ? mm_consignmengBill4D.BranchInfoIDStart.Value : mm_LastArratstowageBill.EndBranchID;
            verificationCondition.BranchInfoName = mm_LastArratstowageBill == null ? mm_consignmengBill4D.BranchInfoNameStart : mm_LastArratstowageBill.EndBranchName;
            verificationCondition.CobranchInfoID = mm_LastArratstowageBill == null ? mm_consignmengBill4D.BranchInfoIDStart : mm_LastArratstowageBill.EndBranchID;
            verificationCondition.CobranchInfoName = mm_LastArratstowageBill == null ? mm_consignmengBill4D.BranchInfoNameStart : mm_LastArratstowageBill.EndBranchName;
            verificationCondition.Corp = AppContext.User.CorporationID;
            verificationCondition.Fee = CashFee;
            verificationCondition.ShipperContactCorp = mm_consignmengBill4D.ShipperContactCorp;
            verificationCondition.ConsignmentBillID = mm_consignmengBill4D.ID;
            // The write-off is keyed by bill, not by a stowage bill, so an empty GUID is sent.
            verificationCondition.StowageBillID = Guid.Empty;
            // Identifies the current user and corporation to the service as the actor for this
            // request.
            ObjectOwner objectOwner = new ObjectOwner();
            objectOwner.AddTime = AppContext.CurrentTime;
            objectOwner.CorporationID = AppContext.User.CorporationID;
            objectOwner.DelFlag = DelFlags.Delete;
            objectOwner.UserID = AppContext.User.ID;
            objectOwner.RealName = AppContext.User.EmployeeName;
            objectOwner.UserName = AppContext.User.U_UserName;
            verificationCondition.UserInfo = objectOwner;
            // The caption is read after validation but before the worker runs; IniData sets it
            // from whether the matching charge-off date is null.
            string buttonValue = HtmlHelp.getValue(eh, "value");
            if (buttonValue == "确认核销")
            {
                verificationCondition.Unreconciliated = CostConfirmStates.Confirm;
            }
            else
            {
                verificationCondition.Unreconciliated = CostConfirmStates.UnConfirm;
            }

            // The element Id travels with the condition so the worker can pick the service method
            // and the completion handler can report the result.
            VerificationData(new VerificationConditionAndElemntId() { VerificationCondition=verificationCondition,ElemntId=eh.Id});
        }

        /// <summary>
        /// true puts the control in view mode: edit on, and save, cancel, password and both remark
        /// fields off. false reverses each of these. It uses htmlEndInfo, so it must run after the
        /// page has loaded.
        /// </summary>
        public void IniControls(bool enabled)
        {
            btnEdit.Enabled = enabled;
            btnSave.Enabled = !enabled;
            this.btnAnnul.Enabled = !enabled;
            this.btnPutInPass.Enabled = !enabled;
            htmlEndInfo.txtDeliveryRemark.Enabled = !enabled;
            htmlEndInfo.txtRemartAll.Enabled = !enabled;
        }

        /// <summary>
        /// Paints the loaded bill onto the page and sets enabled states in layers: view mode first,
        /// then branch ownership, then one charge-off state and permission per fee, and finally the
        /// edit permission. The later layers override the earlier ones.
        /// </summary>
        private void IniData()
        {
            this.btnAdd.Visible = false;
            IniControls(true);
            #region 设置显示权限
            // A null bill leaves only search, close and print usable.
            if (mm_consignmengBill4D == null)
            {
                SetControlAllControlEnable(this, false);
                this.btnClose.Enabled = true;
                this.txtWayCode.Enabled = true;
                this.btnLookUp.Enabled = true;
                this.btnPrint.Enabled = true;
                return;
            }
            else
            {
                // Ownership is checked against the last arrival branch, or against the start
                // branch when nothing has arrived. A user with no branch ID skips this check and
                // keeps full access.
                if (mm_LastArratstowageBill == null)
                {
                    if (AppContext.User.BranchID != null)
                    {
                        if (mm_consignmengBill4D.BranchInfoIDStart != AppContext.User.BranchID)
                        {
                            // For a user at another branch, every WinForms button and text control
                            // is switched off and a few are switched back on. HTML elements are
                            // not reached by SetControlAllControlEnable, so the page's write-off
                            // buttons are enabled and its inputs disabled here by hand.
                            SetControlAllControlEnable(this, false);
                            this.btnClose.Enabled = true;
                            this.txtWayCode.Enabled = true;
                            this.btnLookUp.Enabled = true;
                            this.btnPrint.Enabled = true;
                            this.htmlEndInfo.btCashOutDeliveryTime.Enabled = true;
                            this.htmlEndInfo.tdDeliveryReceiptTime.Enabled = true;
                            this.htmlEndInfo.tdReachFeeTime.Enabled = true;
                            this.htmlEndInfo.tdTransportReTime.Enabled = true;
                            this.htmlEndInfo.tdTransportTakeTime.Enabled = true;
                            this.htmlEndInfo.tdCareOfChargesInTime.Enabled = true;
                            this.htmlEndInfo.tdStoreFeeTime.Enabled = true;
                            this.htmlEndInfo.txtDeliveryFee.Enabled = false;
                            this.htmlEndInfo.txtDeliveryRemark.Enabled = false;
                            this.htmlEndInfo.txtCashOutDeliveryFee.Enabled = false;
                            this.htmlEndInfo.txtDeliveryReceiptFee.Enabled = false;
                            this.htmlEndInfo.txtStoreFee.Enabled = false;
                            this.htmlEndInfo.txtRemartAll.Enabled = false;
                        }
                    }
                }
                else
                {
                    if (AppContext.User.BranchID != null)
                    {
                        if (mm_LastArratstowageBill.EndBranchID != AppContext.User.BranchID)
                        {

                            SetControlAllControlEnable(this, false);
                            this.btnClose.Enabled = true;
                            this.txtWayCode.Enabled = true;
                            this.btnLookUp.Enabled = true;
                            this.htmlEndInfo.btCashOutDeliveryTime.Enabled = true;
                            this.htmlEndInfo.tdDeliveryReceiptTime.Enabled = true;
                            this.htmlEndInfo.tdReachFeeTime.Enabled = true;
                            this.htmlEndInfo.tdTransportReTime.Enabled = true;
                            this.htmlEndInfo.tdTransportTakeTime.Enabled = true;
                            this.htmlEndInfo.tdCareOfChargesInTime.Enabled = true;
                            this.htmlEndInfo.tdStoreFeeTime.Enabled = true;
                            this.htmlEndInfo.txtDeliveryFee.Enabled = false;
                            this.htmlEndInfo.txtDeliveryRemark.Enabled = false;
                            this.htmlEndInfo.txtCashOutDeliveryFee.Enabled = false;
                            this.htmlEndInfo.txtDeliveryReceiptFee.Enabled = false;
                            this.htmlEndInfo.txtStoreFee.Enabled = false;
                            this.htmlEndInfo.txtRemartAll.Enabled = false;
                        }
                    }
                }
            }
            #endregion
            //显示到达时间与到货时间
            if (mm_stowBillMaxDate != null)
            {
                // The arrival date label is only overwritten when a date exists.
                lblComeTime.Text = mm_stowBillMaxDate.Value.ToString("yyyy-MM-dd");
            }
            // ComleteTime drives the goods-arrival date label and, when it is null, turns off both
            // transport buttons, since transport cannot be confirmed before goods arrival is
            // recorded.
            if (mm_consignmengBill4D.ComleteTime == null)
            {
                lblGoodsTime.Text = "0000-00-00";
            }
            else
            {
                lblGoodsTime.Text = mm_consignmengBill4D.ComleteTime.Value.ToString("yyyy-MM-dd");
            }

            if (mm_consignmengBill4D.ComleteTime == null)
            {
                htmlEndInfo.tdTransportReTime.Enabled = false;
                htmlEndInfo.tdTransportTakeTime.Enabled = false;
            }

            lblWayCode.Text = mm_consignmengBill4D.SN;
            // Shows the payable delivery fee as cash-out plus on-receipt, rounded by the "0"
            // format; for example 12.4 + 20 shows "32". The field is read-only here.
            HtmlHelp.setValue(htmlEndInfo.txtDeliveryFee, (mm_consignmengBill4D.CashOutDeliveryFee + mm_consignmengBill4D.DeliveryReceiptFee).ToString("0"), "value");
            htmlEndInfo.txtDeliveryFee.Enabled = false;

            htmlEndInfo.txtDeliveryRemark.SetAttribute("value", mm_consignmengBill4D.DeliveryFeeRemark);
            HtmlHelp.setValue(htmlEndInfo.txtCashOutDeliveryFee, mm_consignmengBill4D.CashOutDeliveryFee.ToString("0"), "value");
            htmlEndInfo.txtCashOutDeliveryFee.Enabled = false;

            // Every fee block follows one pattern. A null charge-off date shows "0000-00-00" and
            // the caption "确认核销", gated by the verify permission. A date shows that date and
            // "反核销", gated by the reverse permission. btVerification_Click relies on this caption.
            if (mm_consignmengBill4D.CashOutDeliveryFeeChargeOff == null)
            {
                htmlEndInfo.txtCashOutDeliveryTime.InnerText = "0000-00-00";
                HtmlHelp.setValue(htmlEndInfo.btCashOutDeliveryTime, "确认核销", "value");
                if (!mm_tabWayBillCancelAfterVerificationVerification)
                {
                    htmlEndInfo.btCashOutDeliveryTime.Enabled = false;
                }
            }
            else
            {
                htmlEndInfo.txtCashOutDeliveryTime.InnerText = mm_consignmengBill4D.CashOutDeliveryFeeChargeOff.Value.ToString("yyy-MM-dd");
                HtmlHelp.setValue(htmlEndInfo.btCashOutDeliveryTime, "反核销", "value");
                if (!mm_tabWayBillCancelAfterVerificationAntiverification)
                {
                    htmlEndInfo.btCashOutDeliveryTime.Enabled = false;
                }
            }
            HtmlHelp.setValue(htmlEndInfo.txtDeliveryReceiptFee, mm_consignmengBill4D.DeliveryReceiptFee.ToString("0"), "value");
            htmlEndInfo.txtDeliveryReceiptFee.Enabled = false;

            if (mm_consignmengBill4D.DeliveryReceiptChargeOff == null)
            {
                htmlEndInfo.txtDeliveryReceiptTime.InnerText = "0000-00-00";
                HtmlHelp.setValue(htmlEndInfo.tdDeliveryReceiptTime, "确认核销", "value");
                if (!mm_tabWayBillCancelAfterVerificationVerification)
                {
                    htmlEndInfo.tdDeliveryReceiptTime.Enabled = false;
                }
            }
            else
            {
                htmlEndInfo.txtDeliveryReceiptTime.InnerText = mm_consignmengBill4D.DeliveryReceiptChargeOff.Value.ToString("yyy-MM-dd");
                HtmlHelp.setValue(htmlEndInfo.tdDeliveryReceiptTime, "反核销", "value");
                if (!mm_tabWayBillCancelAfterVerificationAntiverification)
                {
                    htmlEndInfo.tdDeliveryReceiptTime.Enabled = false;
                }
            }
            // Delivery payment is shown as text, and its input is locked once the amount is
            // positive.
            htmlEndInfo.txtReachFee.InnerText = mm_consignmengBill4D.DeliveryPayment.ToString("0");
            if (mm_consignmengBill4D.DeliveryPayment > 0)
            {
                htmlEndInfo.txtReachFee.Enabled = false;
            }
            if (mm_consignmengBill4D.DeliveryPaymentChargeOff == null)
            {
                htmlEndInfo.txtReachFeeTime.InnerText = "0000-00-00";
                HtmlHelp.setValue(htmlEndInfo.tdReachFeeTime, "确认核销", "value");
                if (!mm_tabWayBillCancelAfterVerificationVerification)
                {
                    htmlEndInfo.tdReachFeeTime.Enabled = false;
                }
            }
            else
            {
                htmlEndInfo.txtReachFeeTime.InnerText = mm_consignmengBill4D.DeliveryPaymentChargeOff.Value.ToString("yyyy-MM-dd");
                HtmlHelp.setValue(htmlEndInfo.tdReachFeeTime, "反核销", "value");
                if (!mm_tabWayBillCancelAfterVerificationAntiverification)
                {
                    htmlEndInfo.tdReachFeeTime.Enabled = false;
                }
            }

            htmlEndInfo.txtReceiptMailCount.InnerText = mm_consignmengBill4D.ReceiptMailCount.ToString();
            htmlEndInfo.txtReceiptMoneyPageCount.InnerText = mm_consignmengBill4D.ReceiptCount.ToString();

            // "确认" when no transport arrival time is recorded and "取消确认" when one exists;
            // tdTransportReTime_Click and worker 3's completion read this caption back.
            if (mm_consignmengBill4D.TransportReTime == null)
            {
                htmlEndInfo.txtTransportReTime.InnerText = "0000-00-00";
                HtmlHelp.setValue(htmlEndInfo.tdTransportReTime, "确认", "value");
            }
            else
            {
                htmlEndInfo.txtTransportReTime.InnerText = mm_consignmengBill4D.TransportReTime.Value.ToString("yyyy-MM-dd");
                HtmlHelp.setValue(htmlEndInfo.tdTransportReTime, "取消确认", "value");

            }

            if (mm_consignmengBill4D.TransportTakeTime == null)
            {
                htmlEndInfo.txtTransportTakeTime.InnerText = "0000-00-00";
                HtmlHelp.setValue(htmlEndInfo.tdTransportTakeTime, "确认", "value");
            }
            else
            {
                htmlEndInfo.txtTransportTakeTime.InnerText = mm_consignmengBill4D.TransportTakeTime.Value.ToString("yyyy-MM-dd");
                HtmlHelp.setValue(htmlEndInfo.tdTransportTakeTime, "取消确认", "value");
            }

            // Care-of charges follow the same rule as the delivery payment: text display, locked
            // when positive.
            htmlEndInfo.txtCareOfChargesInFee.InnerText = mm_consignmengBill4D.CareOfCharges.ToString("0");
            if (mm_consignmengBill4D.CareOfCharges > 0)
            {
                htmlEndInfo.txtCareOfChargesInFee.Enabled = false;
            }
            if (mm_consignmengBill4D.CareOfChargesInChargeOff == null)
            {
                htmlEndInfo.txtCareOfChargesInTime.InnerText = "0000-00-00";
                HtmlHelp.setValue(htmlEndInfo.tdCareOfChargesInTime, "确认核销", "value");
                if (!mm_tabWayBillCancelAfterVerificationVerification)
                {
                    htmlEndInfo.tdCareOfChargesInTime.Enabled = false;
                }
            }
            else
            {
                htmlEndInfo.txtCareOfChargesInTime.InnerText = mm_consignmengBill4D.CareOfChargesInChargeOff.Value.ToString("yyyy-MM-dd");
                HtmlHelp.setValue(htmlEndInfo.tdCareOfChargesInTime, "反核销", "value");
                if (!mm_tabWayBillCancelAfterVerificationAntiverification)
                {
                    htmlEndInfo.tdCareOfChargesInTime.Enabled = false;
                }
            }

            // Store fee and its charge-off date come from mm_off rather than from the bill, and
            // the input stays read-only until the password dialog unlocks it.
            HtmlHelp.setValue(htmlEndInfo.txtStoreFee, mm_off.StoreFee.ToString("0"), "value");
            htmlEndInfo.txtStoreFee.Enabled = false;
            if (mm_off.StoreFeeCOT == null)
            {
                htmlEndInfo.txtStoreFeeTime.InnerText = "0000-00-00";
                HtmlHelp.setValue(htmlEndInfo.tdStoreFeeTime, "确认核销", "value");
                if (!mm_tabWayBillCancelAfterVerificationVerification)
                {
                    htmlEndInfo.tdStoreFeeTime.Enabled = false;
                }
            }
            else
            {
                htmlEndInfo.txtStoreFeeTime.InnerText = mm_off.StoreFeeCOT.Value.ToString("yyyy-MM-dd");
                HtmlHelp.setValue(htmlEndInfo.tdStoreFeeTime, "反核销", "value");
                if (!mm_tabWayBillCancelAfterVerificationAntiverification)
                {
                    htmlEndInfo.tdStoreFeeTime.Enabled = false;
                }
            }
            htmlEndInfo.txtRemartAll.SetAttribute("value", mm_consignmengBill4D.EndBranchRemark);

            // Arrival confirmation is blocked for cancelled bills and for bills in the resend
            // state; every other state enables it.
            if (mm_consignmengBill4D.State == ConsignmentBillStates.IsCancelWayBill || mm_consignmengBill4D.State == ConsignmentBillStates.AgainSendGoods)
            {
                htmlEndInfo.tdVeryEnter.Enabled = false;
            }
            else
            {
                htmlEndInfo.tdVeryEnter.Enabled = true;
            }
            // Runs last, so a missing edit permission wins over the ownership and state rules
            // above.
            if (!mm_FrmWaybillListbtnEdit)
            {
                this.btnEdit.Enabled = false;
                this.btnSave.Enabled = false;
                this.htmlEndInfo.tdVeryEnter.Enabled = false;
                this.htmlEndInfo.tdTransportReTime.Enabled = false;
                this.htmlEndInfo.tdTransportTakeTime.Enabled = false;
            }
        }

        /// <summary>
        /// Walks the whole control tree and sets Enabled only on controls whose runtime type name
        /// is exactly "Text", "ButtonX" or "Button". Every other type, such as a TextBox or Label,
        /// keeps its state. Containers are still searched, so a button inside panel1 is reached.
        /// </summary>
        void SetControlAllControlEnable(Control c, bool enable)
        {
            if (c.HasChildren)
            {
                foreach (Control subc in c.Controls)
                {
                    if (subc.GetType().Name == "Text" || subc.GetType().Name == "ButtonX" || subc.GetType().Name == "Button")
                    {
                        subc.Enabled = enable;
                    }
                    // Recursion runs for every child, matched or not, so nested matches are found
                    // under any container.
                    SetControlAllControlEnable(subc, enable);
                }
            }
        }

        #endregion

        /// <summary>
        /// Switches to edit mode; the fee inputs stay locked until btnPutInPass_Click unlocks them.
        /// </summary>
        private void btnEdit_Click(object sender, EventArgs e)
        {
            IniControls(false);
        }

        /// <summary>
        /// Reads both remarks and the four fee inputs, writes "0" back into any empty fee box, and
        /// checks the fees in order: cash-out, on-receipt, store, payable delivery. The first
        /// failure shows a message and stops; otherwise the parsed values go to worker 4.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            string DeliveryFeeRemark = "";
            string EndBranchRemark = "";

            DeliveryFeeRemark = HtmlHelp.getValue(htmlEndInfo.txtDeliveryRemark, "value");
            EndBranchRemark = HtmlHelp.getValue(htmlEndInfo.txtRemartAll, "value");

            #region 验证
            string DeliveryFee = HtmlHelp.getValue(htmlEndInfo.txtDeliveryFee, "value");
            string CashOutDeliveryFee = HtmlHelp.getValue(htmlEndInfo.txtCashOutDeliveryFee, "value");
            string DeliveryReceiptFee = HtmlHelp.getValue(htmlEndInfo.txtDeliveryReceiptFee, "value");
            string Storefee = HtmlHelp.getValue(htmlEndInfo.txtStoreFee, "value");
            if (string.IsNullOrEmpty(DeliveryFee))
            {
                DeliveryFee = "0";
                HtmlHelp.setValue(htmlEndInfo.txtDeliveryFee, "0", "value");
            }
            if (string.IsNullOrEmpty(CashOutDeliveryFee))
            {
                CashOutDeliveryFee = "0";
                HtmlHelp.setValue(htmlEndInfo.txtCashOutDeliveryFee, "0", "value");
            }
            if (string.IsNullOrEmpty(DeliveryReceiptFee))
            {
                DeliveryReceiptFee = "0";
                HtmlHelp.setValue(htmlEndInfo.txtDeliveryReceiptFee, "0", "value");
            }
            if (string.IsNullOrEmpty(Storefee))
            {
                Storefee = "0";
                HtmlHelp.setValue(htmlEndInfo.txtStoreFee, "0", "value");
            }
            if (!CashOutDeliveryFee.IsNumeric() || decimal.Parse(CashOutDeliveryFee) < 0 || decimal.Parse(CashOutDeliveryFee) > 999999999999)
            {
                MessageBox.Show("现付派送费为大于等于0的合法整数");
                return;
            }
            if (!DeliveryReceiptFee.IsNumeric() || decimal.Parse(DeliveryReceiptFee) < 0 || decimal.Parse(DeliveryReceiptFee) > 999999999999)
            {
                MessageBox.Show("回付派送费为大于等于0的合法整数");
                return;

            }
            if (!Storefee.IsNumeric() || decimal.Parse(Storefee) < 0 || decimal.Parse(Storefee) > 999999999999)
            {
                MessageBox.Show("进仓费用为大于等于0的合法整数");
                return;

            }
            if (!DeliveryFee.IsNumeric() || decimal.Parse(DeliveryFee) < 0 || decimal.Parse(DeliveryFee) > 999999999999)
            {
                MessageBox.Show("应付派送费为大于等于0的合法整数");
                return;
            }
            #endregion

            // Each value is parsed again here; validation above has already confirmed that each
            // string passes IsNumeric and the range check.
            FeeAndReturn feeAndReturn = new FeeAndReturn();
            feeAndReturn.deliveryFee = decimal.Parse(DeliveryFee);//应付派送费
            feeAndReturn.cashOutDeliveryFee = decimal.Parse(CashOutDeliveryFee);
            feeAndReturn.deliveryReceiptFee = decimal.Parse(DeliveryReceiptFee);
            feeAndReturn.storeFee = decimal.Parse(Storefee);
            feeAndReturn.deliveryFeeRemark = DeliveryFeeRemark;
            feeAndReturn.endBranchRemark = EndBranchRemark;
            SaveData(feeAndReturn);
        }

        /// <summary>
        /// Puts the page inputs back to the values last loaded from the bill and mm_off. Button
        /// states are left unchanged, so the control stays in edit mode.
        /// </summary>
        private void btnAnnul_Click(object sender, EventArgs e)
        {
            // Restores from DeliveryFee, while IniData fills this box with the sum of the cash-out
            // and on-receipt fees.
            HtmlHelp.setValue(htmlEndInfo.txtDeliveryFee, mm_consignmengBill4D.DeliveryFee.ToString("0"), "value");
            HtmlHelp.setValue(htmlEndInfo.txtCashOutDeliveryFee, mm_consignmengBill4D.CashOutDeliveryFee.ToString("0"), "value");
            HtmlHelp.setValue(htmlEndInfo.txtDeliveryReceiptFee, mm_consignmengBill4D.DeliveryReceiptFee.ToString("0"), "value");
            HtmlHelp.setValue(htmlEndInfo.txtDeliveryRemark, mm_consignmengBill4D.DeliveryFeeRemark, "value");
            HtmlHelp.setValue(htmlEndInfo.txtStoreFee, mm_off.StoreFee.ToString("0"), "value");
            HtmlHelp.setValue(htmlEndInfo.txtRemartAll, mm_consignmengBill4D.EndBranchRemark, "value");
        }

        #region 获取页面数据

        /// <summary>
        /// The only entry point for loading. It is used after page load, a lookup, a successful
        /// write-off and a save, and while worker 1 is busy a request is refused with a message.
        /// </summary>
        private void BindData()
        {
            if (!wdBackgroundWorker1.IsBusy)
            {
                wdBackgroundWorker1.RunWorkerAsync();
                webEndInfo.DocumentCompleted -= webEndInfo_DocumentCompleted;
            }
            else
            {
                MessageLanguage.ShowWorkerIsBusy();
            }
        }

        /// <summary>
        /// Loads the bill by serial number and, when it is found, the last arrived stowage bill,
        /// the latest stowage date and the store-fee charge-off for the acting branch. It writes
        /// shared fields from a background thread. Result 1 means loaded; any exception, including
        /// the one a null bill raises in GetPathBranchInfo, gives 0.
        /// </summary>
        private void wdBackgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                IConsignmentBillsChargeOffBll consignmentBillsChargeOffBll = WCFServiceProxies.Build<IConsignmentBillsChargeOffBll>();
                IStowageBll stowageBll = WCFServiceProxies.Build<IStowageBll>();
                IConsignmentBill consignmentBill = WCFServiceProxies.Build<IConsignmentBill>();
                IBranchInfoBll branchInfo = WCFServiceProxies.Build<IBranchInfoBll>();
                mm_consignmengBill4D = consignmentBill.GetBySN(_consignmentSN, AppContext.User.CorporationID);
                if (mm_consignmengBill4D != null)
                {
                    mm_LastArratstowageBill = stowageBll.GetLastArriveStowageBill(mm_consignmengBill4D.ID, mm_consignmengBill4D.CorporationID);
                    mm_stowBillMaxDate = stowageBll.GetConsignmentBillMaxDateByConsignmentBillID(mm_consignmengBill4D.ID);
                    // The charge-off lookup uses the same acting-branch rule as writes, so reads
                    // and writes refer to the same record.
                    mm_off = consignmentBillsChargeOffBll.Get(_consignmentSN, Guid.Empty, AppContext.User.CorporationID, mm_LastArratstowageBill == null ? mm_consignmengBill4D.BranchInfoIDStart.Value : mm_LastArratstowageBill.EndBranchID);
                }
                // An empty record keeps later reads of mm_off.StoreFee and StoreFeeCOT from
                // failing when the service has none.
                if (mm_off == null)
                {
                    mm_off = new ConsignmentBillsChargeOff();
                }
                mm_BaranchInfos = GetPathBranchInfo(mm_consignmengBill4D);
                e.Result = 1;
            }
            catch
            {
                e.Result = 0;
            }
        }

        /// <summary>
        /// The null-bill check comes first, so a missing serial number reports "not found" and not
        /// the generic failure that the worker's caught exception also produced.
        /// </summary>
        private void wdBackgroundWorker1_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (mm_consignmengBill4D == null)
            {
                MessageLanguage.ShowError("托运单查询不到");
                return;
            }
            // Result is always an int here, because DoWork sets 1 or 0 on every path.
            if ((int)e.Result == 0)
            {
                MessageLanguage.ShowError("FrmStarInfo_Frm_WLFMSJJZSB");
                return;
            }

            IniData();
        }

        #endregion

        #region 核销

        /// <summary>
        /// Runs one write-off at a time on worker 2; a second click while it runs only shows the
        /// busy message.
        /// </summary>
        private void VerificationData(VerificationConditionAndElemntId e)
        {
            if (!wdBackgroundWorker2.IsBusy)
            {
                wdBackgroundWorker2.RunWorkerAsync(e);
            }
            else
            {
                MessageLanguage.ShowWorkerIsBusy();
            }
        }

        /// <summary>
        /// Before calling the service it checks the latest stowage bill, arrived or not. If that
        /// bill exists and has not arrived, the worker returns ChargeState -100 without calling any
        /// write-off method. Otherwise the element Id picks one of five service methods, each sent
        /// a single-item list.
        /// </summary>
        private void wdBackgroundWorker2_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                IConsignmentBillsChargeOffBll consignmentBillsChargeOffBll = WCFServiceProxies.Build<IConsignmentBillsChargeOffBll>();
                VerificationConditionAndElemntId verificationConditionAndElemntId = e.Argument as VerificationConditionAndElemntId;
                VerificationCondition verificationCondition = verificationConditionAndElemntId.VerificationCondition;
                IStowageBll stowageBll = WCFServiceProxies.Build<IStowageBll>();
                StowageBill stowageBill = stowageBll.GetLastStowageBill(verificationCondition.ConsignmentBillID, verificationCondition.Corp);
                #region 核销合法性
                // No stowage bill at all counts as allowed, so a bill that was never shipped
                // between branches can still be written off.
                if (stowageBill != null)
                {
                    if (stowageBill.ArriveTime == null)
                    {
                        e.Result = new VerificationStateAndElemntId() { VerificationState = new VerificationState() { ChargeState = -100 } };
                        return;
                    }
                }
                #endregion
                VerificationState verificationState = null;
                switch (verificationConditionAndElemntId.ElemntId)
                {
                    case "btCashOutDeliveryTime":
                        verificationState = consignmentBillsChargeOffBll.CashOutDeliveryFeeChargeOff(new List<VerificationCondition>() { verificationCondition });
                        break;
                    case "tdDeliveryReceiptTime":
                        verificationState = consignmentBillsChargeOffBll.DeliveryReceiptChargeOff(new List<VerificationCondition>() { verificationCondition });
                        break;
                    case "tdReachFeeTime":
                        verificationState = consignmentBillsChargeOffBll.DeliveryPaymentChargeOff(new List<VerificationCondition>() { verificationCondition });
                        break;
                    case "tdCareOfChargesInTime":
                        verificationState = consignmentBillsChargeOffBll.CareOfChargesInChargeOff(new List<VerificationCondition>() { verificationCondition });
                        break;
                    case "tdStoreFeeTime":
                        verificationState = consignmentBillsChargeOffBll.StoreFeeChargeOff(new List<VerificationCondition>() { verificationCondition });
                        break;
                }
                // buttonValue records the state before the action: "未核销" when this request
                // confirmed, "已核销" when it reversed. The completion handler uses it to pick the
                // success message.
                e.Result = new VerificationStateAndElemntId() { VerificationState = verificationState, ElemntId = verificationConditionAndElemntId.ElemntId, buttonValue = verificationCondition.Unreconciliated == CostConfirmStates.Confirm ? "未核销" : "已核销" };
            }
            catch
            {
                // A failure becomes ChargeState 0 with no element Id, which the completion handler
                // reports as the generic load error.
                VerificationState verificationState = new VerificationState();
                verificationState.ChargeState = 0;
                verificationState.FinanceState = 0;
                e.Result = new VerificationStateAndElemntId() { VerificationState = verificationState, ElemntId = "" };
            }
        }

        /// <summary>
        /// Turns the ChargeState into a message: null gives the generic error, -100 the not-arrived
        /// error, -6 to 0 their own errors, and 1 success. Only success triggers a full reload,
        /// which refreshes captions and dates.
        /// </summary>
        private void wdBackgroundWorker2_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            VerificationStateAndElemntId verificationStateAndElemntId = e.Result as VerificationStateAndElemntId;
            VerificationState verificationState = verificationStateAndElemntId.VerificationState;
            string ElemntId = verificationStateAndElemntId.ElemntId;
            #region 核销合法性
            if (verificationState == null)
            {
                MessageLanguage.ShowError("FrmStarInfo_Frm_WLFMSJJZSB");
                return;
            }
            if (verificationState.ChargeState == -100)
            {
                MessageLanguage.ShowError("WatbillChild_EndInfo_CZWBMDWDJSDPZDWFHXA");
                return;
            }
            #endregion
            switch (verificationState.ChargeState)
            {
                case -6:
                    MessageLanguage.ShowError("FrmStarInfo_Frm_HXWDBYIZWFCZ");
                    break;
                case -5:
                    MessageLanguage.ShowError("FrmStarInfo_Frm_HKYJZFWFFHE");
                    break;
                case -4:
                    MessageLanguage.ShowError("FrmStarInfo_Frm_TYDYZFBYXHX");
                    break;
                case -3:
                    MessageLanguage.ShowError("FrmStarInfo_Frm_GFYYBHXQWCFCZ");
                    break;
                case -2:
                    MessageLanguage.ShowError("FrmStarInfo_Frm_GFYYBXGQCXHQ");
                    break;
                case -1:
                    MessageLanguage.ShowError("FrmStarInfo_Frm_FXSBQCSRYWTQLXKF");
                    break;
                case 0:
                    MessageLanguage.ShowError("FrmStarInfo_Frm_WLFMSJJZSB");
                    break;
                case 1:
                    // "未核销" means a confirmation was just done; otherwise a reversal was done.
                    if (verificationStateAndElemntId.buttonValue == "未核销")
                    {
                        MessageLanguage.ShowSuccess("FrmStarInfo_Frm_HXCG");
                    }
                    else
                    {
                        MessageLanguage.ShowSuccess("FrmStarInfo_Frm_HXCGCancel");
                    }
                    break;
            }
            // Reloading through BindData re-runs IniData, so the caption flips from the server's
            // data and not from a local edit.
            if (verificationState.ChargeState == 1)
            {
                BindData();
            }
        }
        #endregion
        /// <summary>
        /// Runs a transport arrival or return confirmation, or its cancellation, after the same
        /// arrival check as write-offs. The argument is read outside the try so the catch can still
        /// return its flag with result 0.
        /// </summary>
        private void wdBackgroundWorker3_DoWork(object sender, DoWorkEventArgs e)
        {
            ConsignmengBill4DAndBool consignmengBill4DAndBool = e.Argument as ConsignmengBill4DAndBool;
            try
            {
                IConsignmentBillsChargeOffBll consignmentBillsChargeOffBll = WCFServiceProxies.Build<IConsignmentBillsChargeOffBll>();
                IStowageBll stowageBll = WCFServiceProxies.Build<IStowageBll>();
                StowageBill stowageBill = stowageBll.GetLastStowageBill(consignmengBill4DAndBool.cbill4D.ID, consignmengBill4DAndBool.cbill4D.CorporationID);
                #region
                if (stowageBill != null)
                {
                    if (stowageBill.ArriveTime == null)
                    {
                        // The flag is left unset, and the completion handler checks for -100
                        // before it looks at the flag.
                        e.Result = new ConsignmengBill4DAndBool() { result = -100 };
                        return;
                    }
                }
                #endregion
                int result = 0;
                // Only the exact arrival flag string calls SetTransportReTime; every other flag
                // calls SetTransportTakeTime.
                if (consignmengBill4DAndBool.flag == "运输单到站确认")
                {
                    result = consignmentBillsChargeOffBll.SetTransportReTime(consignmengBill4DAndBool.cbill4D.SN, consignmengBill4DAndBool.cbill4D.CorporationID, consignmengBill4DAndBool.IsConfig);
                    e.Result = new ConsignmengBill4DAndBool() { flag = "运输单到站确认", result = result };
                }
                else
                {
                    result = consignmentBillsChargeOffBll.SetTransportTakeTime(consignmengBill4DAndBool.cbill4D.SN, consignmengBill4DAndBool.cbill4D.CorporationID, consignmengBill4DAndBool.IsConfig);
                    e.Result = new ConsignmengBill4DAndBool() { flag = "运输单返回确认", result = result };
                }
            }
            catch
            {
                e.Result = new ConsignmengBill4DAndBool() { flag = consignmengBill4DAndBool.flag, result = 0 };
            }
        }

        /// <summary>
        /// On result 1 it updates the page itself and does not reload. It reads the button's
        /// current caption, still the one the request was built from, to decide whether a
        /// confirmation or a cancellation succeeded. For example, "确认" means the date is set to the
        /// client's current time and the caption becomes "取消确认". Codes 0 to -6 show their errors,
        /// and any other code shows nothing.
        /// </summary>
        private void wdBackgroundWorker3_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            ConsignmengBill4DAndBool consignmengBill4DAndBool = e.Result as ConsignmengBill4DAndBool;
            if (consignmengBill4DAndBool.result == -100)
            {
                MessageLanguage.ShowSuccess("BusinessManage_FrmEndInfo_CZWBMDWDJSDPZDYSDZWFQR");
                return;
            }
            if (consignmengBill4DAndBool.flag == "运输单到站确认")
            {
                int result = consignmengBill4DAndBool.result;
                switch (result)
                {
                    case 1:
                        if (HtmlHelp.getValue(htmlEndInfo.tdTransportReTime, "value") == "确认")
                        {
                            htmlEndInfo.txtTransportReTime.InnerText = AppContext.CurrentTime.ToString("yyyy-MM-dd");
                            HtmlHelp.setValue(htmlEndInfo.tdTransportReTime, "取消确认", "value");
                            MessageLanguage.ShowSuccess("BusinessManage_FrmEndInfo_StationWriteoffSuccess");
                        }
                        else
                        {
                            htmlEndInfo.txtTransportReTime.InnerText = "0000-00-00";
                            HtmlHelp.setValue(htmlEndInfo.tdTransportReTime, "确认", "value");
                            MessageLanguage.ShowSuccess("BusinessManage_FrmEndInfo_StationWriteoffSuccessCancel");
                        }
                        break;
                    case 0:
                        MessageLanguage.ShowError("BusinessManage_FrmEndInfo_StationWriteoffError");
                        return;
                    case -1:
                        MessageLanguage.ShowError("BusinessManage_FrmEndInfo_StationWriteoffFailure");
                        return;
                    case -2:
                        MessageLanguage.ShowError("BusinessManage_FrmEndInfo_HasStationWriteoff");
                        return;
                    case -3:
                        MessageLanguage.ShowError("BusinessManage_FrmEndInfo_HasTransportDocument");
                        return;
                    case -4:
                        MessageLanguage.ShowError("BusinessManage_FrmEndInfo_HasBacktostart");
                        return;
                    case -5:
                        MessageLanguage.ShowError("BusinessManage_FrmEndInfo_IsNoArrived");
                        return;
                    case -6:
                        MessageLanguage.ShowError("BusinessManage_FrmWaybillList_NoCurBranchByConfirm");
                        return;
                }
            }
            else
            {
                int result = consignmengBill4DAndBool.result;
                switch (result)
                {
                    case 1:
                        if (HtmlHelp.getValue(htmlEndInfo.tdTransportTakeTime, "value") == "确认")
                        {
                            htmlEndInfo.txtTransportTakeTime.InnerText = AppContext.CurrentTime.ToString("yyyy-MM-dd");
                            HtmlHelp.setValue(htmlEndInfo.tdTransportTakeTime, "取消确认", "value");
                            MessageLanguage.ShowSuccess("BusinessManage_FrmEndInfo_ReceiptbackSuccess");
                        }
                        else
                        {
                            htmlEndInfo.txtTransportTakeTime.InnerText = "0000-00-00";
                            HtmlHelp.setValue(htmlEndInfo.tdTransportTakeTime, "确认", "value");
                            MessageLanguage.ShowSuccess("BusinessManage_FrmEndInfo_ReceiptbackSuccessCancel");

                        }
                        break;
                    case 0:
                        MessageLanguage.ShowError("BusinessManage_FrmEndInfo_ReceiptbackError");
                        return;
                    case -1:
                        MessageLanguage.ShowError("BusinessManage_FrmEndInfo_ReceiptbackFailure");
                        return;
                    case -2:
                        MessageLanguage.ShowError("BusinessManage_FrmEndInfo_HasReceiptback");
                        return;
                    case -3:
                        MessageLanguage.ShowError("BusinessManage_FrmEndInfo_NoHasTransportDocument");
                        return;
                    case -4:
                        MessageLanguage.ShowError("BusinessManage_FrmEndInfo_IsBackStartBrachStation");
                        return;
                    case -5:
                        MessageLanguage.ShowError("BusinessManage_FrmEndInfo_IsNoArrived");
                        return;
                    case -6:
                        MessageLanguage.ShowError("BusinessManage_FrmWaybillList_NoCurBranchByConfirm");
                        return;
                }
            }
        }

        #region 保存



        /// <summary>
        /// Runs one save at a time on worker 4; while busy, the request is refused with a message.
        /// </summary>
        private void SaveData(FeeAndReturn e)
        {
            if (!wdBackgroundWorker4.IsBusy)
            {
                wdBackgroundWorker4.RunWorkerAsync(e);
            }
            else
            {
                MessageLanguage.ShowWorkerIsBusy();
            }
        }

        /// <summary>
        /// Sends all four fees, both remarks and the acting branch in one call. The service's
        /// argument order puts the on-receipt fee before the cash-out fee, unlike the field order
        /// in FeeAndReturn. The return code goes back in the same FeeAndReturn, and a failure gives
        /// 0.
        /// </summary>
        private void wdBackgroundWorker4_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                IConsignmentBill consignmentBillBll = WCFServiceProxies.Build<IConsignmentBill>();
                FeeAndReturn feeAndReturn = e.Argument as FeeAndReturn;

                int Result = consignmentBillBll.SetConsignmentBillEndBranchInfo(mm_consignmengBill4D.SN, mm_consignmengBill4D.CorporationID, feeAndReturn.deliveryFee,
                                        feeAndReturn.deliveryReceiptFee, feeAndReturn.cashOutDeliveryFee, feeAndReturn.storeFee, feeAndReturn.deliveryFeeRemark,
                                        feeAndReturn.endBranchRemark, Guid.Empty, mm_LastArratstowageBill == null ? mm_consignmengBill4D.BranchInfoIDStart.Value : mm_LastArratstowageBill.EndBranchID
                                        , mm_LastArratstowageBill == null ? mm_consignmengBill4D.BranchInfoNameStart : mm_LastArratstowageBill.EndBranchName);

                feeAndReturn.retrun = Result;
                e.Result = feeAndReturn;
            }
            catch
            {
                FeeAndReturn feeAndReturn = new FeeAndReturn();
                feeAndReturn.retrun = 0;
                e.Result = feeAndReturn;
            }

        }

        /// <summary>
        /// Codes 0 and -1 to -7 each show a resource error and keep the control in edit mode. Any
        /// other code is treated as success: the data is reloaded, the control returns to view
        /// mode, the fee inputs are locked again, and the page's removeClass script undoes the
        /// marking added by btnPutInPass_Click.
        /// </summary>
        private void wdBackgroundWorker4_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            FeeAndReturn feeAndReturn = e.Result as FeeAndReturn;
            int Result = feeAndReturn.retrun;
            if (Result == 0)
            {
                MessageLanguage.ShowError("WatbillChild_StarInfo_WLFMQSHCZ");
                return;
            }
            if (Result == -1)
            {
                MessageLanguage.ShowError("WatbillChild_EndInfo_CZYJHXDFYWFBC");
                return;
            }
            if (Result == -2)
            {
                MessageLanguage.ShowError("WatbillChild_EndInfo_TYDBCZHZYJZF");
                return;
            }
            if (Result == -3)
            {
                MessageLanguage.ShowError("WatbillChild_EndInfo_XFPSFYYHXBYXXG");
                return;
            }
            if (Result == -4)
            {
                MessageLanguage.ShowError("WatbillChild_EndInfo_HFPSFYYHXBYXHX");
                return;
            }
            if (Result == -5)
            {
                MessageLanguage.ShowError("WatbillChild_EndInfo_JCFYYHXBYXXG");
                return;
            }
            if (Result == -6)
            {
                MessageLanguage.ShowError("WatbillChild_EndInfo_DQYHSSWDBSTJWDBYXXG");
                return;
            }
            if (Result == -7)
            {
                MessageLanguage.ShowError("WatbillChild_EndInfo_CZWBMDWDJSDPZDWFBC");
                return;
            }
            // BindData only starts the reload, so the lines below run before fresh data arrives;
            // IniData later calls IniControls(true) again.
            BindData();
            IniControls(true);
            htmlEndInfo.txtCashOutDeliveryFee.Enabled = false;
            htmlEndInfo.txtDeliveryReceiptFee.Enabled = false;
            htmlEndInfo.txtStoreFee.Enabled = false;
            webEndInfo.Document.InvokeScript("removeClass");
            MessageBox.Show("保存成功");
        }
        #endregion

        /// <summary>
        /// Looks up the serial number typed in the search box. The serial is stored before the
        /// check, and worker 5 only confirms that the bill exists before worker 1 loads it in full.
        /// </summary>
        private void btnLookUp_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(txtWayCode.Text))
            {
                MessageLanguage.ShowTips("BusinessManage_FrmShipperhistorySelect_InputSN");
                txtWayCode.Focus();
                return;
            }
            if (wdBackgroundWorker5.IsBusy)
            {
                MessageLanguage.ShowWorkerIsBusy();
                return;
            }
            _consignmentSN = txtWayCode.Text;
            wdBackgroundWorker5.RunWorkerAsync(txtWayCode.Text);
        }

        #region 查找托运单
        /// <summary>
        /// Returns 1 with a small view object when the bill exists, -1 when it does not, and 0 on
        /// any exception, including a bill whose start branch is null.
        /// </summary>
        private void wdBackgroundWorker5_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                string sn = (string)e.Argument;
                IConsignmentBill consignmentBillbll = WCFServiceProxies.Build<IConsignmentBill>();
                ConsignmentBill4D bill4d = consignmentBillbll.GetBySN(sn, AppContext.User.CorporationID);
                if (bill4d != null)
                {
                    ConsignmentBillViewObject viewObject = new ConsignmentBillViewObject();
                    viewObject.SN = bill4d.SN;
                    viewObject.CorporationID = bill4d.CorporationID;
                    viewObject.BranchInfoIDStart = bill4d.BranchInfoIDStart.Value;
                    ConsignmentBillViewObjectAndIntReturn consignmentBillViewObjectAndIntReturn = new ConsignmentBillViewObjectAndIntReturn();
                    consignmentBillViewObjectAndIntReturn.consignmentBillViewObject = viewObject;
                    consignmentBillViewObjectAndIntReturn.retrun = 1;//1表示查到1条记录
                    e.Result = consignmentBillViewObjectAndIntReturn;
                }
                else
                {
                    ConsignmentBillViewObjectAndIntReturn consignmentBillViewObjectAndIntReturn = new ConsignmentBillViewObjectAndIntReturn();
                    consignmentBillViewObjectAndIntReturn.retrun = -1;//-1表示没有查到记录
                    e.Result = consignmentBillViewObjectAndIntReturn;
                }
            }
            catch
            {
                ConsignmentBillViewObjectAndIntReturn consignmentBillViewObjectAndIntReturn = new ConsignmentBillViewObjectAndIntReturn();
                consignmentBillViewObjectAndIntReturn.retrun = 0;//返回0表示执行错误
                e.Result = consignmentBillViewObjectAndIntReturn;
            }
        }

        /// <summary>
        /// Codes 0 and -1 show a message and keep the bill already shown. On success the serial
        /// number is replaced and a full reload runs through worker 1, which fetches the bill
        /// again.
        /// </summary>
        private void wdBackgroundWorker5_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            ConsignmentBillViewObjectAndIntReturn consignmentBillViewObjectAndIntReturn = e.Result as ConsignmentBillViewObjectAndIntReturn;
            if (consignmentBillViewObjectAndIntReturn.retrun == 0)
            {
                MessageBox.Show("异常");
                return;
            }
            if (consignmentBillViewObjectAndIntReturn.retrun == -1)
            {
                MessageBox.Show("不存在该托运单信息");
                return;
            }
            _consignmentSN = consignmentBillViewObjectAndIntReturn.consignmentBillViewObject.SN;

            if (!wdBackgroundWorker1.IsBusy)
            {
                BindData();
                webEndInfo.DocumentCompleted -= webEndInfo_DocumentCompleted;
            }
            else
            {
                MessageLanguage.ShowWorkerIsBusy();
            }
        }
        #endregion

        /// <summary>
        /// Hands closing to whoever attached OnClose; with no handler the click does nothing.
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            if (OnClose != null)
            {
                this.OnClose(this, new EventArgs());
            }
        }

        /// <summary>
        /// After the password dialog returns OK, it unlocks the three fee inputs plus save and
        /// cancel, then has the page mark the fees that are not yet written off. The selector list
        /// starts with the literal "null". For example, an unwritten cash-out fee, a written-off
        /// on-receipt fee and an unwritten store fee give
        /// "null,#txtCashOutDeliveryFee,#txtStoreFee".
        /// </summary>
        private void btnPutInPass_Click(object sender, EventArgs e)
        {
            // The dialog gets the acting branch by the same rule as the save and write-off paths.
            FrmWayPass frm = new FrmWayPass(mm_LastArratstowageBill == null ? mm_consignmengBill4D.BranchInfoIDStart.Value : mm_LastArratstowageBill.EndBranchID, mm_consignmengBill4D.SN, false);
            if (frm.ShowDialog() == DialogResult.OK)
            {
                // All three inputs are unlocked whatever their charge-off state; only the marking
                // passed to addClass depends on that state.
                this.htmlEndInfo.txtCashOutDeliveryFee.Enabled = true;
                this.htmlEndInfo.txtDeliveryReceiptFee.Enabled = true;
                this.htmlEndInfo.txtStoreFee.Enabled = true;
                this.btnSave.Enabled = true;
                this.btnAnnul.Enabled = true;
                string js = "null";
                if (mm_consignmengBill4D == null)
                {
                    js = "#txtCashOutDeliveryFee,#txtDeliveryReceiptFee";
                }
                else
                {
                    if (mm_consignmengBill4D.CashOutDeliveryFeeChargeOff == null)
                    {
                        js += ",#txtCashOutDeliveryFee";
                    }
                    if (mm_consignmengBill4D.DeliveryReceiptChargeOff == null)
                    {
                        js += ",#txtDeliveryReceiptFee";
                    }
                }
                // mm_off is normally non-null after a load, but a null value is also treated as
                // not written off.
                if (mm_off == null || mm_off.StoreFeeCOT == null)
                {
                    js += ",#txtStoreFee";
                }
                webEndInfo.Document.InvokeScript("addClass", new object[] { js });
            }
        }

        /// <summary>
        /// Asks the service to confirm goods arrival for the loaded bill; the result is an integer
        /// code, and 0 on any exception.
        /// </summary>
        private void wdBackgroundWorker6_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                IConsignmentBill bll = WCFServiceProxies.Build<IConsignmentBill>();
                e.Result = bll.ConfirmComplete(mm_consignmengBill4D.SN, mm_consignmengBill4D.CorporationID);
            }
            catch
            {
                e.Result = 0;
            }
        }

        /// <summary>
        /// Unboxes the code as int and maps each value from 3 to -6 to its own resource message;
        /// only 1 is a success. The page is not reloaded here, so dates and captions stay as they
        /// were until the next load.
        /// </summary>
        private void wdBackgroundWorker6_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            int result = (int)e.Result;
            switch (result)
            {
                case 3:
                    MessageLanguage.ShowError("BusinessManage_FrmEndInfo_NoGain");
                    break;
                case 2:
                    MessageLanguage.ShowError("BusinessManage_FrmEndInfo_HasArrived");
                    break;
                case 1:
                    MessageLanguage.ShowSuccess("BusinessManage_FrmEndInfo_ArrivedSuccess");
                    break;
                case 0:
                    MessageLanguage.ShowError("BusinessManage_FrmEndInfo_HasArrivedError");
                    break;
                case -1:
                    MessageLanguage.ShowError("BusinessManage_FrmEndInfo_HasLoadingSingle");
                    break;
                case -2:
                    MessageLanguage.ShowError("BusinessManage_FrmEndInfo_HasSinceBill");
                    break;
                case -3:
                    MessageLanguage.ShowError("BusinessManage_FrmEndInfo_HasDeliveryNote");
                    break;
                case -4:
                    MessageLanguage.ShowError("BusinessManage_FrmEndInfo_HasSingleTransit");
                    break;
                case -5:
                    MessageLanguage.ShowError("BusinessManage_FrmEndInfo_ArrivedFailure");
                    break;
                case -6:
                    MessageLanguage.ShowError("BusinessManage_FrmWaybillList_NoCurBranchByConfirm");
                    break;
            }
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
        }
    }
}
