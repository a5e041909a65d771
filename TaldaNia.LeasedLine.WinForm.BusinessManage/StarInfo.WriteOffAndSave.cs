/*
 * Handles the write-off and reverse write-off buttons, Save and Cancel on the departure-info panel
 * of a consignment bill, reading and writing fields of the hosted HTML page through HtmlHelp. A
 * fee-button click picks the amount for that fee. When writing off, it asks for a time through
 * FrmCostCancel, then builds a VerificationCondition and queues it on wdBackgroundWorker2. Save
 * validates the form, builds a ConsignmentBillsChargeOff and queues it on wdBackgroundWorker4.
 * Cancel reloads the bill through wdBackgroundWorker1, restores transfer and delivery fields from
 * mm_tff and mm_off, then Cancel() recomputes which buttons are enabled. Most handlers dereference
 * mm_consignmengBill4D, so it must be loaded first.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using TaldaNia.LeasedLine.Common;
using TaldaNia.LeasedLine.WinForm.Business;
using TaldaNia.LeasedLine.WinForm.BusinessGate;
using TaldaNia.LeasedLine.WinForm.BusinessManage.Waybill.WatbillChild;
using TaldaNia.LeasedLine.WinForm.Controls;
using TaldaNia.LeasedLine.WinForm.Finance;
using TaldaNia.LeasedLine.WinForm.UIBase;
using TaldaNia.LeasedLine.Ent;
using TaldaNia.LeasedLine.WinForm.Print;
using Newtonsoft.Json;

namespace TaldaNia.LeasedLine.WinForm.BusinessManage
{
    /// <summary>
    /// 出发地信息/操作开单信息
    /// </summary>
    public partial class StarInfo : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// Shared click handler for every fee write-off button: ele.Id selects which amount is
        /// used, and the button's current "value" picks the direction, where WRITEOFF means write
        /// off and any other value means reverse write-off.
        /// </summary>
        private void btVerification_Click(object sender, HtmlElementEventArgs e)
        {
            // Stops users whose parent branch differs from the bill's starting parent branch; a
            // user whose ParentBranchID is null skips this check.
            if (AppContext.User.ParentBranchID != null && mm_consignmengBill4D != null && AppContext.User.ParentBranchID != mm_consignmengBill4D.ParentBranchInfoIDStart)
            {
                MessageLanguage.ShowError("WatbillChild_StarInfo_PBranchInfoIDStart");
                return;
            }
            if (mm_consignmengBill4D == null) { return; }
            // cancel is only created when the button reads WRITEOFF, so a reverse write-off never
            // shows the time dialog.
            FrmCostCancel cancel = null;
            HtmlElement ele = sender as HtmlElement;
            // tem is the amount to verify; if ele.Id matches none of the cases it stays 0 and the
            // positive-amount check below ends the click.
            decimal tem = 0;
            VerificationCondition je = new VerificationCondition();
            switch (ele.Id)
            {
                case "btDrayageConfig":
                    // The drayage fee comes from the editable field, not the bill; a blank entry
                    // is written back as "0" so the page and the parsed amount agree, and
                    // DraValidate runs before decimal.Parse.
                    string str = HtmlHelp.getValue(htmlStarInfo.txtDrayageFee, "value");
                    if (string.IsNullOrEmpty(str))
                    {
                        str = "0";
                        HtmlHelp.setValue(htmlStarInfo.txtDrayageFee, "0", "value");
                    }
                    if (!DraValidate(str)) { return; }
                    tem = decimal.Parse(str);
                    if (HtmlHelp.getValue(htmlStarInfo.btDrayageConfig, "value") == WRITEOFF)
                    {
                        cancel = new FrmCostCancel("短驳费",tem);
                    }
                    break;
                case "btCashTime":
                    // The cash, receipt, monthly, collection and both kickback amounts are taken
                    // from the loaded bill rather than from the form.
                    tem = mm_consignmengBill4D.CashPayment;
                    if (HtmlHelp.getValue(htmlStarInfo.btCashTime, "value") == WRITEOFF)
                    {
                        cancel = new FrmCostCancel("现付", tem);
                    }
                    break;
                case "btReciveTime":
                    tem = mm_consignmengBill4D.ReceiptPayment;
                    if (HtmlHelp.getValue(htmlStarInfo.btReciveTime, "value") == WRITEOFF)
                    {
                        cancel = new FrmCostCancel("回付", tem);
                    }
                    break;
                case "btMonthLoadTime":
                    tem = mm_consignmengBill4D.MonthlyPayment;
                    if (HtmlHelp.getValue(htmlStarInfo.btMonthLoadTime, "value") == WRITEOFF)
                    {
                        cancel = new FrmCostCancel("月结", tem);
                    }
                    break;
                case "btPayCareOfTime":
                    tem = mm_consignmengBill4D.CareOfCharges;
                    if (HtmlHelp.getValue(htmlStarInfo.btPayCareOfTime, "value") == WRITEOFF)
                    {
                        cancel = new FrmCostCancel("代收货款", tem);
                    }
                    break;
                case "btPayCashTime":
                    tem = mm_consignmengBill4D.KickbackCashPayment;
                    if (HtmlHelp.getValue(htmlStarInfo.btPayCashTime, "value") == WRITEOFF)
                    {
                        cancel = new FrmCostCancel("现付回扣", tem);
                    }
                    break;
                case "btPayReceTime":
                    tem = mm_consignmengBill4D.KickbackReceiptPayment;
                    if (HtmlHelp.getValue(htmlStarInfo.btPayReceTime, "value") == WRITEOFF)
                    {
                        cancel = new FrmCostCancel("回付回扣", tem);
                    }
                    break;
                // The forwarding charge is read from the Freight field, with a blank or whitespace
                // value treated as "0" before Convert.ToDecimal.
                case "btForwardingChargesTime":
                    //获取转运费
                    tem = Convert.ToDecimal(string.IsNullOrWhiteSpace(HtmlHelp.getValue(htmlStarInfo.Freight, "value")) ? "0" : HtmlHelp.getValue(htmlStarInfo.Freight, "value"));
                    if (HtmlHelp.getValue(htmlStarInfo.btForwardingChargesTime, "value") == WRITEOFF)
                    {
                        cancel = new FrmCostCancel("转运费", tem);
                        je.Unreconciliated = CostConfirmStates.NewRecord;
                    }
                    break;

            }
            // Both directions require a positive amount; for example a drayage field of "0" parses
            // to 0 here and the click stops with an error before any dialog or confirmation.
            if (tem <= 0)
            {
                MessageBox.Show("核销金额不大于0，无法核销", "错误信息", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // For a write-off, a cancelled dialog aborts without queuing work; on OK the chosen
            // Time is kept in strTime, which the write-off branch below converts into je.Date.
            if (cancel != null)
            {
                je.Date = null;
                je.Unreconciliated = CostConfirmStates.NewRecord;
                if (cancel.ShowDialog() != DialogResult.OK) { return; }
                this.strTime = cancel.Time;
            }
            // The bill's starting parent branch fills both the branch and the cobranch fields of
            // the condition.
            je.SN = mm_consignmengBill4D.SN;
            je.ParentBranchInfoID = mm_consignmengBill4D.ParentBranchInfoIDStart;
            je.ParentBranchInfoName = mm_consignmengBill4D.ParentBranchInfoNameStart;
            je.ParentCobranchInfoID = mm_consignmengBill4D.ParentBranchInfoIDStart;
            je.ParentCobranchInfoName = mm_consignmengBill4D.ParentBranchInfoNameStart;
            je.Corp = AppContext.User.CorporationID;
            je.Fee = tem;
            je.ShipperContactCorp = mm_consignmengBill4D.ShipperContactCorp;
            je.ConsignmentBillID = mm_consignmengBill4D.ID;
            // The ObjectOwner records the current user and AppContext.CurrentTime as the operator
            // of this verification.
            ObjectOwner owner = new ObjectOwner();
            owner.AddTime = AppContext.CurrentTime;
            owner.CorporationID = AppContext.User.CorporationID;
            owner.DelFlag = DelFlags.Default;
            owner.UserID = AppContext.User.ID;
            owner.RealName = AppContext.User.EmployeeName;
            owner.UserName = AppContext.User.U_UserName;
            je.UserInfo = owner;
            je.StowageBillID = Guid.Empty;
            string elementValue = HtmlHelp.getValue(ele, "value");
            // Every case creates cancel whenever its button reads WRITEOFF, so on this path
            // strTime was set by the dialog just above; the write-off is recorded as Objected with
            // that date.
            if (elementValue == StarInfo.WRITEOFF)
            {
                //核销
                je.Date = Convert.ToDateTime(this.strTime);
                je.Unreconciliated = CostConfirmStates.Objected;
            }
            else
            {
                //反核销
                if (MessageBox.Show("确定要反核销吗？", "确认信息", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.Cancel)
                {
                    return;
                }
                // After the user confirms, the reverse write-off clears the date and puts the
                // state back to Reconciliated.
                je.Date = null;
                je.Unreconciliated = CostConfirmStates.Reconciliated;
            }
            // The condition travels together with the clicked button's Id, so the worker's
            // handlers can tell which fee was processed.
            this.wdBackgroundWorker2.RunWorkerAsync(new VerificationConditionAndElemntId() { VerificationCondition = je, ElemntId = ele.Id });
        }
        /// <summary>
        /// Hides the page's dialog through script, refuses a bill flagged as removed, runs
        /// SaveValidate, then builds the charge-off record from the form and queues it.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            webStarInfo.Document.InvokeScript("hideDialog");
            if (mm_consignmengBill4D.DelFlag == DelFlags.Remove)
            {
                MessageLanguage.ShowTips("WatbillChild_StarInfo_Del");
                return;
            }
            if (!SaveValidate()) { return; }
            // A blank drayage fee is written back to the page as "0" so that decimal.Parse below
            // receives a number.
            string temdra = HtmlHelp.getValue(htmlStarInfo.txtDrayageFee, "value");
            if (string.IsNullOrWhiteSpace(temdra))
            {
                temdra = "0";
                HtmlHelp.setValue(htmlStarInfo.txtDrayageFee, "0", "value");
            }

            // The selected car's code; the matching CarInfo supplies the code and ID stored on the
            // charge-off.
            string carid = HtmlHelp.getValue(htmlStarInfo.selectCar, "value").ToString();

            //如果没有当前车的信息,那么查询出车辆的资料
            CarInfo info = null;
            // mm_currentCarInfo is reused only when its CarCode equals the selected code;
            // otherwise GetCurrentCarInfo searches mm_CarInfoList, and info may still be null, in
            // which case the car fields are left unset.
            if (mm_currentCarInfo != null && mm_currentCarInfo.CarCode == carid)
            {
                info = mm_currentCarInfo;
            }
            if (info == null)
            {
                info = GetCurrentCarInfo(mm_CarInfoList, carid);
            }
            // ForwardingCharges comes from the Freight field with blank treated as 0; SaveValidate
            // has already run AmfValidate on that field for numeric form and range.
            ConsignmentBillsChargeOff off = new ConsignmentBillsChargeOff();
            // 需要计费
            off.ForwardingCharges = decimal.Parse(string.IsNullOrWhiteSpace(HtmlHelp.getValue(htmlStarInfo.Freight, "value")) ? "0" : HtmlHelp.getValue(htmlStarInfo.Freight, "value"));
            // The checked attribute of ckbPitchOn, converted to a boolean, decides whether a
            // drayage (short-haul delivery) charge applies.
            if (Convert.ToBoolean(htmlStarInfo.ckbPitchOn.GetAttribute("checked")))
            {
                off.Drayage = decimal.Parse(temdra);
                off.StoreFee = 0;
                off.DrayageHackman = HtmlHelp.getValue(htmlStarInfo.txtSHSHORTDreName, "value");
                off.DrayageTelByCar = HtmlHelp.getValue(htmlStarInfo.txtSHSHORTDrePhone, "value");

                //取送货时间
                off.DrayageTime = Convert.ToDateTime(string.IsNullOrWhiteSpace(HtmlHelp.getValue(htmlStarInfo.txtSHSHORTDreTime, "value")) ? "1999-01-01" : HtmlHelp.getValue(htmlStarInfo.txtSHSHORTDreTime, "value"));
                // DrayageTime above falls back to 1999-01-01 only for a blank field, which
                // SaveValidate has already rejected; the car code and ID are copied only when a
                // car record was found.
                if (info != null)
                {
                    //车辆编码
                    off.CarInfoCode = info.CarCode;
                    //选择车辆id
                    off.CarInfoID = info.ID;
                }
            }
            // 不需要计费
            else
            {
                // Without the delivery option, the drayage fee is zeroed and the car code, driver
                // name, phone and time are cleared.
                off.Drayage = decimal.Parse("0");
                off.CarInfoCode = "";
                off.DrayageHackman = "";
                off.DrayageTelByCar = "";
                off.DrayageTime = null;
            }
            // The completed charge-off record is handed to wdBackgroundWorker4, whose handlers
            // carry out the save.
            wdBackgroundWorker4.RunWorkerAsync(off);
        }

        /// <summary>
        /// Checks run in order and stop at the first failure, which shows its own message: drayage
        /// fee, a non-blank delivery time, a transfer time when the bill is sold (IsSell is Yes), a
        /// remark shorter than 200 characters, then the freight field.
        /// </summary>
        private bool SaveValidate()
        {
            if (!DraValidate(HtmlHelp.getValue(htmlStarInfo.txtDrayageFee, "value"))) { return false; }
            if (string.IsNullOrWhiteSpace(HtmlHelp.getValue(htmlStarInfo.txtSHSHORTDreTime, "value")))
            {
                MessageLanguage.ShowError("WatbillChild_StarInfo_IsNullSHSHORTDreTime");
                return false;
            }
            if (mm_consignmengBill4D.IsSell == ConsignmentBillIsSell.Yes && string.IsNullOrWhiteSpace(HtmlHelp.getValue(htmlStarInfo.TransferTime, "value")))
            {
                MessageLanguage.ShowError("WatbillChild_StarInfo_IsNullTransferTime");
                return false;
            }
            string Remark = HtmlHelp.getValue(htmlStarInfo.StratBranchRemark, "value");
            // A remark of exactly 200 characters fails this check, while 199 passes.
            if (Remark != "" && Remark.Length >= 200)
            {
                MessageLanguage.ShowError("WatbillChild_StarInfo_StratBranchRemark");
                return false;
            }
            if (!AmfValidate(HtmlHelp.getValue(htmlStarInfo.Freight, "value"))) { return false; }
            return true;
        }

        /// <summary>
        /// The drayage fee is only checked while ckbPitchOn is checked. A blank value passes;
        /// otherwise it must satisfy IsNumeric and lie between 0 and 999999999999 inclusive. For
        /// example, "-5" passes the numeric test and then fails the range test.
        /// </summary>
        private bool DraValidate(string temdra)
        {
            temdra = temdra.Trim();
            //VALIDATE 短驳费
            if (Convert.ToBoolean(htmlStarInfo.ckbPitchOn.GetAttribute("checked")))
            {
                if (!string.IsNullOrEmpty(temdra))
                {
                    if (!temdra.IsNumeric())
                    {
                        MessageLanguage.ShowError("WatbillChild_StarInfo_DBFYWSZ");
                        return false;
                    }
                    if (decimal.Parse(temdra) < 0 || decimal.Parse(temdra) > 999999999999)
                    {
                        MessageLanguage.ShowError("WatbillChild_StarInfo_DBFYWDY0DHFSZ");
                        return false;
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// Same numeric and range rules as DraValidate for the freight field, but applied
        /// regardless of the delivery checkbox; a blank or whitespace value passes.
        /// </summary>
        private bool AmfValidate(string temamf)
        {
            temamf = temamf.Trim();
            if (string.IsNullOrEmpty(temamf))
            {
                return true;
            }
            if (!temamf.IsNumeric())
            {
                MessageLanguage.ShowError("WatbillChild_StarInfo_DDFYWSZ");
                return false;
            }
            if (decimal.Parse(temamf) < 0 || decimal.Parse(temamf) > 999999999999)
            {
                MessageLanguage.ShowError("WatbillChild_StarInfo_DDFYWDY0DHFSZ");
                return false;
            }
            return true;
        }

        /// <summary>
        /// Discards edits on the panel: disables Save, reloads the bill for m_consignmentSN on
        /// wdBackgroundWorker1, and resets the page fields according to the operation and the bill.
        /// </summary>
        private void btnAnnul_Click(object sender, EventArgs e)
        {
            webStarInfo.Document.InvokeScript("hideDialog");
            btnSave.Enabled = false;
            // A new sold bill has no saved transfer or delivery data to restore, so every transfer
            // and delivery field is cleared and the dates are set to today.
            if (Operating == OperatingEnum.New && mm_consignmengBill4D.IsSell == ConsignmentBillIsSell.Yes)
            {
                HtmlHelp.setValue(htmlStarInfo.TransferTime, AppContext.CurrentTime.ToString("yyyy-MM-dd"), "value");
                HtmlHelp.setValue(htmlStarInfo.Code, "", "value");

                HtmlHelp.setValue(htmlStarInfo.Freight, "", "value");
                HtmlHelp.setValue(htmlStarInfo.tShipperName, "", "value");
                HtmlHelp.setValue(htmlStarInfo.DriverName, "", "value");
                HtmlHelp.setValue(htmlStarInfo.PhoneWithCar, "", "value");
                HtmlHelp.setValue(htmlStarInfo.PhoneDestinationStation, "", "value");
                HtmlHelp.setValue(htmlStarInfo.tRemark, "", "value");
                htmlStarInfo.ArriveTime.InnerText = "";
                htmlStarInfo.ComleteTime.InnerText = "";
                htmlStarInfo.StartTime.InnerText = "";
                htmlStarInfo.ForwardingChargesMoney.InnerText = "";
                htmlStarInfo.divSHSHORTDre.Style = "display:none;";
                HtmlHelp.setValue(htmlStarInfo.selectCar, "", "value");
                HtmlHelp.setValue(htmlStarInfo.txtSHSHORTDreName, "", "value");
                HtmlHelp.setValue(htmlStarInfo.txtSHSHORTDrePhone, "", "value");
                HtmlHelp.setValue(htmlStarInfo.txtSHSHORTDreTime, Convert.ToDateTime(DateTime.Now).ToString("yyyy-MM-dd"), "value");
                HtmlHelp.setValue(htmlStarInfo.txtDrayageFee, "0", "value");
                HtmlHelp.setValue(htmlStarInfo.StratBranchRemark, mm_consignmengBill4D.StratBranchRemark, "value");
                // Cancel is disabled only in this branch; the other branch leaves it enabled.
                this.btnAnnul.Enabled = false;
                // The reload starts only when the worker is idle; otherwise the busy message is
                // shown. In both branches, starting it also detaches webStarInfo_DocumentCompleted
                // from the browser's DocumentCompleted event.
                if (!wdBackgroundWorker1.IsBusy)
                {
                    wdBackgroundWorker1.RunWorkerAsync(m_consignmentSN);
                    webStarInfo.DocumentCompleted -= webStarInfo_DocumentCompleted;
                }
                else
                {
                    MessageLanguage.ShowWorkerIsBusy();
                }
            }
            else
            {

                if (!wdBackgroundWorker1.IsBusy)
                {
                    wdBackgroundWorker1.RunWorkerAsync(m_consignmentSN);
                    webStarInfo.DocumentCompleted -= webStarInfo_DocumentCompleted;
                }
                else
                {
                    MessageLanguage.ShowWorkerIsBusy();
                }
                //还原转运信息
                if (mm_tff != null)
                {
                    // Restores the saved transfer record; Freight is formatted with "0", so
                    // fractions are rounded to a whole number, for example 12.4 shows as "12".
                    HtmlHelp.setValue(htmlStarInfo.TransferTime, Convert.ToDateTime(mm_tff.TransferTime).ToString("yyyy-MM-dd"), "value");
                    HtmlHelp.setValue(htmlStarInfo.Code, mm_tff.Code, "value");
                    HtmlHelp.setValue(htmlStarInfo.Freight, mm_tff.Freight.ToString("0"), "value");
                    htmlStarInfo.ForwardingChargesMoney.InnerText = mm_tff.Freight.ToString("0");
                    HtmlHelp.setValue(htmlStarInfo.DriverName, mm_tff.DriverName, "value");
                    HtmlHelp.setValue(htmlStarInfo.PhoneWithCar, mm_tff.PhoneWithCar, "value");
                    HtmlHelp.setValue(htmlStarInfo.PhoneDestinationStation, mm_tff.PhoneDestinationStation, "value");
                    HtmlHelp.setValue(htmlStarInfo.tRemark, mm_tff.Remark, "value");
                    // The start, arrive and complete buttons get a disabled attribute only when
                    // all three times are present on the transfer record.
                    if (mm_tff.ArriveTime != null && mm_tff.ComleteTime != null && mm_tff.StartTime != null)
                    {
                        htmlStarInfo.btStartTime.SetAttribute("Disabled", "disabled");
                        htmlStarInfo.btArriveTime.SetAttribute("Disabled", "disabled");
                        htmlStarInfo.btComleteTime.SetAttribute("Disabled", "disabled");
                    }
                    else
                    {
                        htmlStarInfo.btStartTime.SetAttribute("Dsabled", "");
                        htmlStarInfo.btArriveTime.SetAttribute("Dsabled", "");
                        htmlStarInfo.btComleteTime.SetAttribute("Dsabled", "");
                    }
                }
                else
                {
                    // With no saved transfer record, the transfer date becomes today, the freight
                    // becomes "0" and the text fields are blanked.
                    HtmlHelp.setValue(htmlStarInfo.TransferTime, Convert.ToDateTime(DateTime.Now).ToString("yyyy-MM-dd"), "value");
                    HtmlHelp.setValue(htmlStarInfo.Code, "", "value");
                    HtmlHelp.setValue(htmlStarInfo.Freight, "0", "value");
                    HtmlHelp.setValue(htmlStarInfo.tShipperName, "", "value");
                    HtmlHelp.setValue(htmlStarInfo.DriverName, "", "value");
                    HtmlHelp.setValue(htmlStarInfo.PhoneWithCar, "", "value");
                    HtmlHelp.setValue(htmlStarInfo.PhoneDestinationStation, "", "value");
                    HtmlHelp.setValue(htmlStarInfo.tRemark, "", "value");
                }

                //还原配送管理（提货单打印提货联）
                if (mm_off != null)
                {
                    // Restores the saved delivery record and ticks the delivery checkbox; a null
                    // DrayageTime is shown as today's date.
                    HtmlHelp.setValue(htmlStarInfo.selectCar, mm_off.CarInfoCode, "value");
                    HtmlHelp.setValue(htmlStarInfo.txtSHSHORTDreName, mm_off.DrayageHackman, "value");
                    HtmlHelp.setValue(htmlStarInfo.txtSHSHORTDrePhone, mm_off.DrayageTelByCar, "value");
                    HtmlHelp.setValue(htmlStarInfo.txtSHSHORTDreTime, Convert.ToDateTime(mm_off.DrayageTime == null ? DateTime.Now : mm_off.DrayageTime).ToString("yyyy-MM-dd"), "value");
                    HtmlHelp.setValue(htmlStarInfo.txtDrayageFee, mm_off.Drayage.ToString("0"), "value");
                    htmlStarInfo.ckbPitchOn.SetAttribute("checked", "checked");
                }
                else
                {
                    // With no saved delivery record, the delivery section is hidden, its checkbox
                    // is cleared and the fields return to their defaults: today's date and a fee
                    // of 0.
                    htmlStarInfo.divSHSHORTDre.Style = "display:none;";
                    HtmlHelp.setValue(htmlStarInfo.selectCar, "", "value");
                    HtmlHelp.setValue(htmlStarInfo.txtSHSHORTDreName, "", "value");
                    HtmlHelp.setValue(htmlStarInfo.txtSHSHORTDrePhone, "", "value");
                    HtmlHelp.setValue(htmlStarInfo.txtSHSHORTDreTime, Convert.ToDateTime(DateTime.Now).ToString("yyyy-MM-dd"), "value");
                    HtmlHelp.setValue(htmlStarInfo.txtDrayageFee, "0", "value");
                    htmlStarInfo.ckbPitchOn.SetAttribute("checked", "");
                }
                // The starting branch remark is taken back from the loaded bill in both
                // sub-branches.
                HtmlHelp.setValue(htmlStarInfo.StratBranchRemark, mm_consignmengBill4D.StratBranchRemark, "value");
            }
            // Recomputes button states after the fields are reset, since the enabled checks read
            // the current button values.
            Cancel();
        }


        /// <summary>
        /// Sets the enabled state of the fee write-off buttons, the time buttons and the edit
        /// buttons from the buttons' current values, the permission flags and the bill state. A fee
        /// button is enabled when it reads WRITEOFF and write-off permission is held, or reads
        /// ANTIWRITEOFF and reverse write-off permission is held; any other value disables it.
        /// </summary>
        private void Cancel()
        {
            // The delivery checkbox is disabled for unsold bills; this method does not re-enable
            // it for sold ones.
            if (mm_consignmengBill4D.IsSell == ConsignmentBillIsSell.No)
            {
                htmlStarInfo.ckbPitchOn.SetAttribute("disabled", "disabled");
            }
            #region 特殊键盘
            //核销按钮是否单独启用（权限控制）
            if (HtmlHelp.getValue(htmlStarInfo.btPayCareOfTime, "value") == StarInfo.WRITEOFF && mm_tabWayBillCancelAfterVerificationVerification)
            {
                htmlStarInfo.btPayCareOfTime.Enabled = true;
            }
            else if (HtmlHelp.getValue(htmlStarInfo.btPayCareOfTime, "value") == StarInfo.ANTIWRITEOFF && mm_tabWayBillCancelAfterVerificationAntiverification)
            {
                htmlStarInfo.btPayCareOfTime.Enabled = true;
            }
            else
            {
                htmlStarInfo.btPayCareOfTime.Enabled = false;
            }
            //核销按钮是否单独启用（权限控制）（现付）
            if (HtmlHelp.getValue(htmlStarInfo.btCashTime, "value") == StarInfo.WRITEOFF && mm_tabWayBillCancelAfterVerificationVerification)
            {
                htmlStarInfo.btCashTime.Enabled = true;
            }
            else if (HtmlHelp.getValue(htmlStarInfo.btCashTime, "value") == StarInfo.ANTIWRITEOFF && mm_tabWayBillCancelAfterVerificationAntiverification)
            {
                htmlStarInfo.btCashTime.Enabled = true;
            }
            else
            {
                htmlStarInfo.btCashTime.Enabled = false;
            }
            //核销按钮是否单独启用运单管理（权限控制）（回付）
            if (HtmlHelp.getValue(htmlStarInfo.btReciveTime, "value") == StarInfo.WRITEOFF && mm_tabWayBillCancelAfterVerificationVerification)
            {
                htmlStarInfo.btReciveTime.Enabled = true;
            }
            else if (HtmlHelp.getValue(htmlStarInfo.btReciveTime, "value") == StarInfo.ANTIWRITEOFF && mm_tabWayBillCancelAfterVerificationAntiverification)
            {
                htmlStarInfo.btReciveTime.Enabled = true;
            }
            else
            {
                htmlStarInfo.btReciveTime.Enabled = false;
            }
            //核销按钮是否单独启用运单管理（权限控制）
            if (HtmlHelp.getValue(htmlStarInfo.btMonthLoadTime, "value") == StarInfo.WRITEOFF && mm_tabWayBillCancelAfterVerificationVerification)
            {
                htmlStarInfo.btMonthLoadTime.Enabled = true;
            }
            else if (HtmlHelp.getValue(htmlStarInfo.btMonthLoadTime, "value") == StarInfo.ANTIWRITEOFF && mm_tabWayBillCancelAfterVerificationAntiverification)
            {
                htmlStarInfo.btMonthLoadTime.Enabled = true;
            }
            else
            {
                htmlStarInfo.btMonthLoadTime.Enabled = false;
            }

            //核销代收货款
            if (HtmlHelp.getValue(htmlStarInfo.btPayCareOfTime, "value") == StarInfo.WRITEOFF && mm_tabWayBillCancelAfterVerificationVerification)
            {
                htmlStarInfo.btPayCareOfTime.Enabled = true;
            }
            else if (HtmlHelp.getValue(htmlStarInfo.btPayCareOfTime, "value") == StarInfo.ANTIWRITEOFF && mm_tabWayBillCancelAfterVerificationAntiverification)
            {
                htmlStarInfo.btPayCareOfTime.Enabled = true;
            }
            else
            {
                htmlStarInfo.btPayCareOfTime.Enabled = false;
            }
            //核销（回付回扣）
            if (HtmlHelp.getValue(htmlStarInfo.btPayReceTime, "value") == StarInfo.WRITEOFF && mm_tabWayBillCancelAfterVerificationVerification)
            {
                htmlStarInfo.btPayReceTime.Enabled = true;
            }
            else if (HtmlHelp.getValue(htmlStarInfo.btPayReceTime, "value") == StarInfo.ANTIWRITEOFF && mm_tabWayBillCancelAfterVerificationAntiverification)
            {
                htmlStarInfo.btPayReceTime.Enabled = true;
            }
            else
            {
                htmlStarInfo.btPayReceTime.Enabled = false;
            }
            //核销 转运费
            if (HtmlHelp.getValue(htmlStarInfo.btForwardingChargesTime, "value") == StarInfo.WRITEOFF && mm_tabWayBillCancelAfterVerificationVerification)
            {
                htmlStarInfo.btForwardingChargesTime.Enabled = true;
            }
            else if (HtmlHelp.getValue(htmlStarInfo.btForwardingChargesTime, "value") == StarInfo.ANTIWRITEOFF && mm_tabWayBillCancelAfterVerificationAntiverification)
            {
                htmlStarInfo.btForwardingChargesTime.Enabled = true;
            }
            else
            {
                htmlStarInfo.btForwardingChargesTime.Enabled = false;
            }
            //核销 短驳费
            if (HtmlHelp.getValue(htmlStarInfo.btDrayageConfig, "value") == StarInfo.WRITEOFF && mm_tabWayBillCancelAfterVerificationVerification)
            {
                htmlStarInfo.btDrayageConfig.Enabled = true;
            }
            else if (HtmlHelp.getValue(htmlStarInfo.btDrayageConfig, "value") == StarInfo.ANTIWRITEOFF && mm_tabWayBillCancelAfterVerificationAntiverification)
            {
                htmlStarInfo.btDrayageConfig.Enabled = true;
            }
            else
            {
                htmlStarInfo.btDrayageConfig.Enabled = false;
            }
            //核销按钮是否单独启用（权限控制）
            if (HtmlHelp.getValue(htmlStarInfo.btPayCareOfTime, "value") == StarInfo.WRITEOFF && mm_tabWayBillCancelAfterVerificationVerification)
            {
                htmlStarInfo.btPayCareOfTime.Enabled = true;
            }
            else if (HtmlHelp.getValue(htmlStarInfo.btPayCareOfTime, "value") == StarInfo.ANTIWRITEOFF && mm_tabWayBillCancelAfterVerificationAntiverification)
            {
                htmlStarInfo.btPayCareOfTime.Enabled = true;
            }
            else
            {
                htmlStarInfo.btPayCareOfTime.Enabled = false;
            }
            //核销（返款）
            if (HtmlHelp.getValue(htmlStarInfo.btPayCashTime, "value") == StarInfo.WRITEOFF && mm_tabWayBillCancelAfterVerificationVerification)
            {
                htmlStarInfo.btPayCashTime.Enabled = true;
            }
            else if (HtmlHelp.getValue(htmlStarInfo.btPayCashTime, "value") == StarInfo.ANTIWRITEOFF && mm_tabWayBillCancelAfterVerificationAntiverification)
            {
                htmlStarInfo.btPayCashTime.Enabled = true;
            }
            else
            {
                htmlStarInfo.btPayCashTime.Enabled = false;
            }

            #endregion 特殊键盘

            #region 发车时间
            // The start-time button needs both the mm_FrmStartTime permission and a bill state
            // ordered before CargoDelivered.
            if (mm_FrmStartTime && mm_consignmengBill4D.State < ConsignmentBillState.CargoDelivered)
            {
                htmlStarInfo.btStartTime.Enabled = true;
            }
            else
            {
                htmlStarInfo.btStartTime.Enabled = false;
            }
            #endregion 发车时间

            #region 是否可以到车
            // The arrive-time button uses the same rule as the start-time button, with
            // mm_FrmArriveTimet as the permission.
            if (mm_FrmArriveTimet && mm_consignmengBill4D.State < ConsignmentBillState.CargoDelivered)
            {
                htmlStarInfo.btArriveTime.Enabled = true;
            }
            else
            {
                htmlStarInfo.btArriveTime.Enabled = false;
            }
            #endregion 是否可以到车

            #region 编辑按钮

            // Edit permission governs the edit button and both receipt-mail buttons; the
            // complete-time button also requires a bill state ordered before CargoDelivered.
            if (mm_FrmWaybillListbtnEdit)
            {
                btnEdit.Enabled = true;
                htmlStarInfo.btReceiptMailReTime.Enabled = true;//退回单
                htmlStarInfo.btReceiptMailTakeTime.Enabled = true;
                if (mm_consignmengBill4D.State < ConsignmentBillState.CargoDelivered)
                {
                    htmlStarInfo.btComleteTime.Enabled = true;//完成时间
                }
                else
                {
                    htmlStarInfo.btComleteTime.Enabled = false;//完成时间
                }
            }
            else
            {
                btnEdit.Enabled = false;
                htmlStarInfo.btReceiptMailReTime.Enabled = false;//退回单
                htmlStarInfo.btReceiptMailTakeTime.Enabled = false;
                htmlStarInfo.btComleteTime.Enabled = false;
            }


            #endregion 编辑按钮
        }


        /// <summary>
        /// Copies a TransferInfos record onto the transfer fields; the freight is shown with the
        /// "0" format in both the input and the ForwardingChargesMoney text, and the three times
        /// are written through ToString().
        /// </summary>
        private void CancelStarInfo(TransferInfos transfer)
        {
            // 启程信息
            HtmlHelp.setValue(htmlStarInfo.TransferTime, Convert.ToDateTime(transfer.TransferTime).ToString("yyyy-MM-dd"), "value");
            HtmlHelp.setValue(htmlStarInfo.Code, transfer.Code, "value");
            HtmlHelp.setValue(htmlStarInfo.Freight, transfer.Freight.ToString("0"), "value");
            htmlStarInfo.ForwardingChargesMoney.InnerText = transfer.Freight.ToString("0");
            HtmlHelp.setValue(htmlStarInfo.DriverName, transfer.DriverName, "value");
            HtmlHelp.setValue(htmlStarInfo.PhoneWithCar, transfer.PhoneWithCar, "value");
            HtmlHelp.setValue(htmlStarInfo.PhoneDestinationStation, transfer.PhoneDestinationStation, "value");
            HtmlHelp.setValue(htmlStarInfo.tRemark, transfer.Remark, "value");

            HtmlHelp.setValue(htmlStarInfo.StartTime, transfer.StartTime.ToString(), "value");
            HtmlHelp.setValue(htmlStarInfo.ArriveTime, transfer.ArriveTime.ToString(), "value");
            HtmlHelp.setValue(htmlStarInfo.ComleteTime, transfer.ComleteTime.ToString(), "value");
        }


    }
}
